using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace CYVELIN
{
    public partial class levels : orginal1
    {
        #region fildes

        private TreeNode      lastParentNode = new TreeNode();
        #endregion

        #region constructor


        #endregion

        #region event

        #region fundumental event
        #endregion

        #region form event


        #region show levels tree
        /// <summary>
        /// Rebuilds the whole tree from the database: level 1 in black, level 2 in blue, level 3 in
        /// green. Each node's Tag is its row id. There is one query per level 1 and per level 2
        /// heading, so load time grows with the number of headings.
        /// </summary>
        public void FillTreeView()
        {
            tv.Nodes.Clear();
            #region Kol
            DataTable Current = AllKol().Tables[0];

            for (int Index = 0; Index < Current.Rows.Count; Index++)
            {
                TreeNode NodeCurrentRow = new TreeNode();
                NodeCurrentRow.Text = Current.Rows[Index]["nam"].ToString();
                NodeCurrentRow.Tag = Convert.ToInt32(Current.Rows[Index]["id"]);
                NodeCurrentRow.ForeColor = Color.Black;
                tv.Nodes.Add(NodeCurrentRow);

                #region Moein

                // Level 2 rows are fetched per level 1 id, and level 3 rows per level 2 id,
                // through @id_p.
                DataTable Current1 = AllObdato(Convert.ToInt32(Current.Rows[Index]["Id"])).Tables[0];

                for (int Index1 = 0; Index1 < Current1.Rows.Count; Index1++)
                {
                    NodeCurrentRow = new TreeNode();
                    NodeCurrentRow.Text = Current1.Rows[Index1]["nam"].ToString();
                    NodeCurrentRow.Tag = Convert.ToInt32(Current1.Rows[Index1]["Id"]);
                    NodeCurrentRow.ForeColor = Color.Blue;
                    // Children are attached by position. This relies on the tree being cleared
                    // first and one root being added per row, so tv.Nodes[Index] is the node built
                    // from row Index.
                    tv.Nodes[Index].Nodes.Add(NodeCurrentRow);

                    #region Tafsili
                    DataTable Current2 = AllTafseal(Convert.ToInt32(Current1.Rows[Index1]["id"])).Tables[0];

                    for (int Index2 = 0; Index2 < Current2.Rows.Count; Index2++)
                    {
                        NodeCurrentRow = new TreeNode();
                        NodeCurrentRow.Text = Current2.Rows[Index2]["nam"].ToString();
                        NodeCurrentRow.Tag = Convert.ToInt32(Current2.Rows[Index2]["id"]);
                        NodeCurrentRow.ForeColor = Color.Green;
                        tv.Nodes[Index].Nodes[Index1].Nodes.Add(NodeCurrentRow);
                    }
                    #endregion
                }

                #endregion
            }

            #endregion

            // Null means nothing to reselect, as on first load or after adding a level 1 heading.
            if (lastParentNode != null)
            {
                foreach (TreeNode rootNode in tv.Nodes)
                {
                    // Tags hold boxed ints, so they are compared as strings to compare values
                    // rather than references. Depth is matched too, so a heading is found only at
                    // the level it was saved from.
                    if (rootNode.Tag.ToString() == lastParentNode.Tag.ToString() && rootNode.Level.ToString() == lastParentNode.Level.ToString())
                    {
                        tv.SelectedNode = rootNode;
                        // Expanding the reselected parent shows the child that was just added.
                        tv.SelectedNode.Expand();
                        return;
                    }
                    foreach (TreeNode childNode in rootNode.Nodes)
                    {
                        if (childNode.Tag.ToString() == lastParentNode.Tag.ToString() && childNode.Level.ToString() == lastParentNode.Level.ToString())
                        {
                            tv.SelectedNode = childNode;
                            tv.SelectedNode.Expand();
                            return;
                        }
                        foreach (TreeNode leafNode in childNode.Nodes)
                        {
                            if (leafNode.Tag.ToString() == lastParentNode.Tag.ToString() && leafNode.Level.ToString() == lastParentNode.Level.ToString())
                            {
                                tv.SelectedNode = leafNode;
                                tv.SelectedNode.Expand();
                                return;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region all kol
        #endregion

        #region all tafseal
        #endregion

        #region all obdato
        #endregion
        #endregion

        #region fondumental event


        #endregion
        
        #region treeview

        /// <summary>
        /// The hidden t1 holds the level of the heading to be added, one below the selection: tree
        /// depth 0 gives "2", depth 1 gives "3". Depth 2 is the detail level, which takes no
        /// children, so adding is disabled there.
        /// </summary>

        #endregion

        #region control event




        #endregion

        #region form pa event


        #endregion


        #endregion

        #region InitializeComponent
        /// <summary>
        /// Releases designer-created components before the base form is disposed.
        /// </summary>

        #endregion
    }
}
