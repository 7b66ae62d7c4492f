/*
 * Builds a Telerik navigation tree from menu definitions that ObjSvItems looks up by name.
 * MakeTree creates a root node and calls FillTree, which reads the comma-separated section list
 * for a menu. FillTree adds one child per section and recurses into any section that
 * CheckForMenuItem reports as a menu. Both static fields must be set before MakeTree is called.
 */
using System.Collections;
using Telerik.WinControls.UI;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// This is a helper class to create easily create tree
    /// </summary>
    internal static class TreeHelper
    {
        /// <summary>
        /// Supplies the menu hashtables and the menu-item check used throughout FillTree.
        /// </summary>
        public static DTGSVItems ObjSvItems;
        /// <summary>
        /// Turns resource keys into display text for node captions.
        /// </summary>
        public static IAlwaysView ObjAlwaysView;

        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {
            try
            {
                Hashtable hs = ObjSvItems.GetNormalMenuData(strParam);

                string sections = string.Empty;
                // A missing "Sections" or "FunctionName" key would throw a NullReferenceException
                // here, which the catch below logs.
                sections = hs["Sections"].ToString();
                sFunc = hs["FunctionName"].ToString();
                string[] sSections = sections.Trim().Split(',');

                if (!string.IsNullOrEmpty(sFunc.Trim()))
                {
                    // Keeps only the text after the last dot, so "A.B.Run" becomes "Run". With no
                    // dot, LastIndexOf returns -1, the start index is 0 and the whole string is
                    // kept.
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);
                }

                for (int i = 0; i < sSections.GetLength(0); ++i)
                {
                    string sectionName = sSections[i].ToString();

                    if (!string.IsNullOrEmpty(sectionName.Trim()))
                    {
                        //To Get the Sections Names For Nodes
                        string sSectionName = ObjAlwaysView.LoadResString(sectionName.Trim());

                        if (!ObjSvItems.CheckForMenuItem(sectionName))
                        {
                            RadTreeNode objTnode1 = new RadTreeNode();

                            objTnode1.Text = sSectionName;
                            objTnode1.Name = sSectionName;

                            // A leaf copies its parent's Tag. The root's Tag is set only after
                            // FillTree returns, so top-level leaves get null, while deeper leaves
                            // get the submenu's section name.
                            objTnode1.Tag = objTnode.Tag;

                            objTnode.Nodes.Add(objTnode1);
                        }
                        else
                        {
                            RadTreeNode tNode = new RadTreeNode(sSectionName);
                            string sTempFunc = string.Empty;
                            tNode.Name = sSectionName;

                            //To save the MenuName
                            tNode.Tag = sectionName;

                            //To Call the Next Level of the Menu Items.
                            FillTree(tNode, sectionName, ref sTempFunc);

                            //Now Add the TNode
                            objTnode.Nodes.Add(tNode);
                        }
                    }
                }
            }
            catch (System.NullReferenceException ex)
            {
                // Children added before the exception stay in the tree.
                DebugTrace.LogError(strComponentName, "Exception Occured in FillTree :" + ex.Message);
            }
        }

        //To create tree view in navigation menu
        public static void MakeTree(ref RadTreeView radTreeView, string menuName, string rootName)
        {
            RadTreeNode tNode = new RadTreeNode(ObjAlwaysView.LoadResString(rootName));

            string sFunc = string.Empty;
            FillTree(tNode, menuName, ref sFunc);

            // The root is tagged with the top menu's function name, which FillTree extracts
            // through the ref parameter.
            tNode.Tag = sFunc;
            radTreeView.Nodes.Add(tNode);
        }
        /// <summary>
        /// Used as the source name when errors are logged.
        /// </summary>
        private static string strComponentName = "DRAVEVIO DTM Wi266 HART StartAlways View - TreeHelper";
    }
}
