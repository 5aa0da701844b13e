/*
 * Form that sends one typed tag read to a TagsTable on Insert, or empties it on Clear, then
 * refreshes the label with its distinct-tag count.
 */
using CysaRel;

namespace ZKDemo
{
    public partial class ZKIssuerMain : Form
    {
        private readonly TagsTable tagsTable = new TagsTable();

        public ZKIssuerMain()
        {
            InitializeComponent();
            // Binding once here lets the grid follow the table's rows without a refresh.
            dgvTags.DataSource = tagsTable.Table;
        }

        private void ShowInventoryTags()
        {
            lblInventoryTags.Text = "Tags: " + tagsTable.InventoryTags;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            tagsTable.TagsTableInsert(txtPC.Text, txtEPC.Text, txtAnt.Text, txtRssi.Text);
            ShowInventoryTags();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tagsTable.Clear();
            ShowInventoryTags();
        }
    }
}
