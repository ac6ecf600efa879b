using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MellaTec
{
    public partial class SearchControl : UserControl
    {
        private int currentResult = -1;// Результат поиска
        private TreeNode currentNode = null;// Нода, исключаемая из результатов поиска
        private List<TreeNode> finded = new List<TreeNode>();// Лист с найденными нодами

        public SearchControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires tree to have at least one node; only the first root's subtree is searched.
        /// currentResult -1 means this query has not been scanned yet.
        /// </summary>
        private void Find()
        {
            // При первом поиске собирает подходящие ноды в лист
            if (currentResult == -1)
                findAllNodes(tree.Nodes[0], textFind.Text);
            // Если ничего не найдено, выдает сообщение об этом
            if (finded.Count == 0)
            {
                // currentResult stays -1, so the next search scans again.
                MessageBox.Show("НЕ найдено");
                return;
            }
            if (currentResult != -1)
                finded[currentResult].BackColor = System.Drawing.Color.White;// Закрашивает старую ноду из результатов
            // Wraps around: with 3 hits, repeated searches select 0, 1, 2, 0.
            currentResult++;
            if (currentResult >= finded.Count)
                currentResult = 0;
            finded[currentResult].EnsureVisible();// Прокручивает дерево к найденной ноде
            finded[currentResult].BackColor = System.Drawing.Color.Yellow;// Закрашивает новую ноду из результатов
            tree.SelectedNode = finded[currentResult];// Выделяет найденную ноду в дереве
        }

        private void buttonFindStart_Click(object sender, EventArgs e)
        {
            Find();
        }

        // Рекурсивно собирает входные ноды в список совпадений
        private void findAllNodes(TreeNode n, string query)
        {
            if (n != currentNode)
                if (n.Text.ToLower().Contains(query.ToLower()))
                    finded.Add(n);
            foreach (TreeNode c in n.Nodes)
                findAllNodes(c, query);
        }

        private void clearFinded()
        {
            // Must come before Clear, or the highlighted node stays yellow.
            if (currentResult != -1)
                finded[currentResult].BackColor = System.Drawing.Color.White;
            currentResult = -1;
            currentNode = null;
            finded.Clear();
        }

        private void textFind_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the hits, so the next search scans with the new text.
            clearFinded();
        }

        private void textFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Find();
        }
    }
}
