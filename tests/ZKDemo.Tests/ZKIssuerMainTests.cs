/*
 * Drives the form as a user would, typing a read into the text boxes and clicking Insert or Clear,
 * then checks the bound table's rows and the tag label.
 */
using System.Data;

namespace ZKDemo.Tests
{
    public class ZKIssuerMainTests
    {
        [Fact]
        public void InsertAndClear_ShowInGridAndLabel()
        {
            using var form = new ZKIssuerMain();
            // Shown so the buttons can be selected, since PerformClick raises Click only then.
            form.Show();
            Control Find(string name) => form.Controls.Find(name, true)[0];
            void Insert(string epc, string ant)
            {
                Find("txtPC").Text = "3000";
                Find("txtEPC").Text = epc;
                Find("txtAnt").Text = ant;
                Find("txtRssi").Text = "-50";
                ((Button)Find("btnInsert")).PerformClick();
            }

            Insert("E2001111", "1");
            Insert("E2001111", "2");
            Insert("E2002222", "1");
            var table = (DataTable)((DataGridView)Find("dgvTags")).DataSource;
            // Both E2001111 reads share one row with COUNT 2, so the label shows two tags.
            Assert.Equal(new object[] { "2", "1" }, table.Rows.Cast<DataRow>().Select(r => r["COUNT"]));
            Assert.Equal("Tags: 2", Find("lblInventoryTags").Text);

            ((Button)Find("btnClear")).PerformClick();
            Assert.Equal(0, table.Rows.Count);
            Assert.Equal("Tags: 0", Find("lblInventoryTags").Text);
        }
    }
}
