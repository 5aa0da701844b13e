namespace ZKDemo
{
    partial class ZKIssuerMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPC = new System.Windows.Forms.Label();
            this.txtPC = new System.Windows.Forms.TextBox();
            this.lblEPC = new System.Windows.Forms.Label();
            this.txtEPC = new System.Windows.Forms.TextBox();
            this.lblAnt = new System.Windows.Forms.Label();
            this.txtAnt = new System.Windows.Forms.TextBox();
            this.lblRssi = new System.Windows.Forms.Label();
            this.txtRssi = new System.Windows.Forms.TextBox();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblInventoryTags = new System.Windows.Forms.Label();
            this.dgvTags = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPC
            // 
            this.lblPC.AutoSize = true;
            this.lblPC.Location = new System.Drawing.Point(12, 15);
            this.lblPC.Name = "lblPC";
            this.lblPC.Text = "PC";
            // 
            // txtPC
            // 
            this.txtPC.Location = new System.Drawing.Point(40, 12);
            this.txtPC.Name = "txtPC";
            this.txtPC.Size = new System.Drawing.Size(60, 20);
            // 
            // lblEPC
            // 
            this.lblEPC.AutoSize = true;
            this.lblEPC.Location = new System.Drawing.Point(110, 15);
            this.lblEPC.Name = "lblEPC";
            this.lblEPC.Text = "EPC";
            // 
            // txtEPC
            // 
            this.txtEPC.Location = new System.Drawing.Point(145, 12);
            this.txtEPC.Name = "txtEPC";
            this.txtEPC.Size = new System.Drawing.Size(200, 20);
            // 
            // lblAnt
            // 
            this.lblAnt.AutoSize = true;
            this.lblAnt.Location = new System.Drawing.Point(355, 15);
            this.lblAnt.Name = "lblAnt";
            this.lblAnt.Text = "Antenna";
            // 
            // txtAnt
            // 
            this.txtAnt.Location = new System.Drawing.Point(410, 12);
            this.txtAnt.Name = "txtAnt";
            this.txtAnt.Size = new System.Drawing.Size(40, 20);
            // 
            // lblRssi
            // 
            this.lblRssi.AutoSize = true;
            this.lblRssi.Location = new System.Drawing.Point(460, 15);
            this.lblRssi.Name = "lblRssi";
            this.lblRssi.Text = "RSSI";
            // 
            // txtRssi
            // 
            this.txtRssi.Location = new System.Drawing.Point(500, 12);
            this.txtRssi.Name = "txtRssi";
            this.txtRssi.Size = new System.Drawing.Size(50, 20);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(560, 10);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(640, 10);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblInventoryTags
            // 
            this.lblInventoryTags.AutoSize = true;
            this.lblInventoryTags.Location = new System.Drawing.Point(730, 15);
            this.lblInventoryTags.Name = "lblInventoryTags";
            this.lblInventoryTags.Text = "Tags: 0";
            // 
            // dgvTags
            // 
            this.dgvTags.AllowUserToAddRows = false;
            this.dgvTags.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTags.Location = new System.Drawing.Point(12, 45);
            this.dgvTags.Name = "dgvTags";
            this.dgvTags.ReadOnly = true;
            this.dgvTags.Size = new System.Drawing.Size(776, 393);
            // 
            // ZKIssuerMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblPC);
            this.Controls.Add(this.txtPC);
            this.Controls.Add(this.lblEPC);
            this.Controls.Add(this.txtEPC);
            this.Controls.Add(this.lblAnt);
            this.Controls.Add(this.txtAnt);
            this.Controls.Add(this.lblRssi);
            this.Controls.Add(this.txtRssi);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblInventoryTags);
            this.Controls.Add(this.dgvTags);
            this.Name = "ZKIssuerMain";
            this.Text = "ZK Issuer";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPC;
        private System.Windows.Forms.TextBox txtPC;
        private System.Windows.Forms.Label lblEPC;
        private System.Windows.Forms.TextBox txtEPC;
        private System.Windows.Forms.Label lblAnt;
        private System.Windows.Forms.TextBox txtAnt;
        private System.Windows.Forms.Label lblRssi;
        private System.Windows.Forms.TextBox txtRssi;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblInventoryTags;
        private System.Windows.Forms.DataGridView dgvTags;
    }
}
