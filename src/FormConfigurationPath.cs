/*
 * Lists the standard holder sets in a details view, grouped by catalog, for the user to pick one;
 * OK stores the chosen item's key in SELECTED_ID, and Cancel leaves it empty.
 */
using System;
using System.Windows.Forms;

namespace MellaTec
{
    public partial class FormConfigurationPath : Form
    {
        /// <summary>
        /// Ключ выбранного набора в Holders.BaseHolders; пустая строка - ничего не выбрано.
        /// </summary>
        public string SELECTED_ID = "";

        public FormConfigurationPath()
        {
            InitializeComponent();

            // One group per catalog, the holder's key kept in the item's Tag.
            foreach (string catalog in Holders.getCatalogHolders())
            {
                ListViewGroup group = new ListViewGroup(catalog, catalog);
                listHolders.Groups.Add(group);
                // All holders are scanned for each catalog, so a holder whose DbCatalog is not
                // listed by getCatalogHolders never appears.
                foreach (Holder H in Holders.BaseHolders.Values)
                {
                    if (H.DbCatalog != catalog)
                        continue;
                    ListViewItem item = new ListViewItem(new string[] { H.Name, H.Description }, group);
                    item.Tag = H.id;
                    listHolders.Items.Add(item);
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected and index 0 is it.
            if (listHolders.SelectedItems.Count != 0)
                SELECTED_ID = (string)listHolders.SelectedItems[0].Tag;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
