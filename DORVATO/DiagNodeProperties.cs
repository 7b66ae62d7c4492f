/*
 * Holds one diagnosis tree node's definition and ties it to live device values through DTGSVItem
 * objects in a shared DTGSVItems collection. With the XML constructor, LoadProperties reads the
 * names, texts, message conditions and SV object names, then InitSVdObjects builds the items.
 * Register attaches the items, reads the current diagnosis value and fills the tree node once, and
 * UnRegister detaches them. The value-changed handler only stores the new value and sets
 * BlnValueChanged; the tree is rebuilt when SetMessageNodesForOverview or
 * SetMessageNodesForOverviewSimulation runs, which also clears that flag. SetModifiedState does a
 * similar icon rollup for check-state edits, and SetRootNodeText turns the summary icon into a
 * health text and a value of the private DiagnosisStatus item.
 */
namespace DORVATO
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Windows.Forms;

    using DRAVEVIO.DTM500.Library;

    using TELBEZO;

    using Telerik.WinControls.UI;

    /// <summary>
    /// Diagnosis tree node properties
    /// </summary>
    internal sealed class DiagNodeProperties : IDisposable
    {
        /// <summary>
        /// Component Name
        /// </summary>
        private const string ComponentName = "DiagNodeProperties";
        #region UI Events

        // Declaring a Event member
        public event RadTreeNodeData RadTreeNodeDataHandler;

        // Declaring a Event member
        public event RemoveRadTreeNode OnRemoveRadTreeNode;

        // Declaring a Event member
        public event RadTreeNodeData RadTreeNodeStatusData;

        #endregion
        /// <summary>
        /// Culture Information
        /// </summary>
        private CultureInfo CultureInfo = new CultureInfo(1033);

        // Transfer Margin (Sign Of Life)
        internal DTGSVItems ObjSvItems;
        /// <summary>
        /// Built only when the XML gives an SVDObjectConfigEnable name. Register reads it once into
        /// _blnEnableValue, which ticks the node on the configure page and, in the overview,
        /// decides whether a negative diagnosis value hides the node.
        /// </summary>
        internal DTGSVItem ObjSvItemConfigEnable;
        /// <summary>
        /// Built only when the XML gives an SVDObjectSimlnEnable name; it is registered and
        /// unregistered with the others, but its value is not read anywhere in this class.
        /// </summary>
        internal DTGSVItem ObjSvItemSimlnEnable;

        // Sign of Life
        private DTGSVItem _objSvItemValue;
        /// <summary>
        /// Created on first use when SetModifiedState or Register catches a NullReferenceException;
        /// one path uses new Dlg and the other Dlg.GetInstance, and whichever runs first is kept
        /// for later reports.
        /// </summary>
        private IDlg _objDlg;

        // Diagnostic Value
        private string _strObjectValue;
        /// <summary>
        /// Written as the out target of int.TryParse in SetMessageNodesForOverview and read
        /// straight after; nothing else uses it, and its content has no meaning between calls.
        /// </summary>
        private int _intResult;

        // Config Enable
        private string _strObjectConfigEnable;

        // Simulation Enable
        private string _strObjectSimlnEnable;

        // Diagnosis Value for the node
        private object _objDiagValue;

        // New value 
        private bool _blnEnableValue;

        // Register for all SVItems
        private bool _blnRegister;

        // Value Changed
        internal bool BlnValueChanged;

        // Xml node holding the node definition
        private XmlNode xNode;

        // Node name
        private string _name;

        // Parent node name
        private string _parentName;

        // Node display text
        private string _displayText;

        // Diagnosis control type
        private DiagnosisControlType controlType;

        // Message conditions
        private List<MessageConditionStruct> _messageCondition;

        // Availability
        private Availability _availability;

        // Current radtree node
        private RadTreeNode _diagRadTreeNode;

        // Node tooltip
        private string _nodeToolTip;

        // Initial node check state
        private bool _initialCheckState;

        #region Class Initialization
       

        /// <summary>
        /// Initializes a new instance of the DiagNodeProperties class.
        /// </summary>
        /// <param name="initCheckState">Initial node check state</param>
        /// <param name="radTreeNode">Current Radtree node</param>
        internal DiagNodeProperties(bool initCheckState, RadTreeNode radTreeNode, DTGSVItems svitems)
        {
            // No XML is loaded and no SV items are created here, so Register has nothing to
            // attach, and alwaysView and controlType keep their defaults; members that read
            // alwaysView need the other constructor.
            this._initialCheckState = initCheckState;
            this._diagRadTreeNode = radTreeNode;
            this.ObjSvItems = svitems;
        }

        /// <summary>
        /// Set only by the XML constructor; it supplies the country code for CultureInfo, every
        /// resource string lookup and the culture used to convert the config-enable value.
        /// </summary>
        private IAlwaysView alwaysView;

        /// <summary>
        /// Initializes a new instance of the DiagNodeProperties class.
        /// </summary>
        /// <param name="node">Node</param>
        /// <param name="svitems">svitems</param>
        internal DiagNodeProperties(XmlNode node, DTGSVItems svitems, IAlwaysView alwaysView, DiagnosisControlType controlType)
        {
            this.xNode = node;
            this.ObjSvItems = svitems;
            this.alwaysView = alwaysView;
            this.controlType = controlType;
            // Runs last because it reads xNode, alwaysView and ObjSvItems set just above, and it
            // also builds the SV items. The tree node is not set here, so it must be assigned
            // through DiagRadTreeNode before Register or the message methods run, since both
            // dereference it.
            this.LoadProperties();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets Name
        /// </summary>
        internal string Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// Gets ParentName
        /// </summary>
        internal string ParentName
        {
            get
            {
                return this._parentName;
            }
        }

        /// <summary>
        /// Gets DisplayText
        /// </summary>
        internal string DisplayText
        {
            get
            {
                return this._displayText;
            }
        }

        /// <summary>
        /// Gets ObjectName
        /// </summary>
        internal string ObjectName
        {
            get
            {
                // Returns the SVD object name for the diagnosis value as read from the XML, not
                // the value itself; null when the element is missing.
                return this._strObjectValue;
            }
        }

        /// <summary>
        /// Gets MessageCondition
        /// </summary>
        internal List<MessageConditionStruct> MessageCondition
        {
            get
            {
                // Null when the XML has no MessageCondition element; the list itself is returned,
                // so changes made through it reach this object.
                return this._messageCondition;
            }
        }

        /// <summary>
        /// Gets Availability
        /// </summary>
        internal Availability Availability
        {
            get
            {
                // Stays at the enum default when the XML has no Available element.
                return this._availability;
            }
        }

        /// <summary>
        /// Gets or sets DiagRadTreeNode
        /// </summary>
        internal RadTreeNode DiagRadTreeNode
        {
            get
            {
                return this._diagRadTreeNode;
            }

            set
            {
                // Replaces the tree node that the update methods write into; nothing is moved from
                // the old node.
                this._diagRadTreeNode = value;
            }
        }

        /// <summary>
        /// Gets NodeToolTip
        /// </summary>
        internal string NodeToolTip
        {
            get
            {
                return this._nodeToolTip;
            }
        }

        /// <summary>
        /// Gets or sets initial check state
        /// </summary>
        internal bool InitialCheckState
        {
            get
            {
                return this._initialCheckState;
            }

            set
            {
                // Changes the baseline that SetModifiedState compares the current check state
                // against.
                this._initialCheckState = value;
            }
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Load properties
        /// </summary>
        private void LoadProperties()
        {
            // Replaces the default culture set at the field with one built from the view's country
            // code; every later parse or conversion here that names this.CultureInfo uses it.
            this.CultureInfo = new CultureInfo(this.alwaysView.GetCountryCode);
            XmlNode node = null;

            // Each element below is optional: when GetSpecificNode finds nothing, the matching
            // field stays null or at its default. Name, DisplayText and ToolTip are stored as
            // resource lookups through LoadResString, while Parent and the three SVD object names
            // are kept as raw text.
            node = XMLHelper.GetSpecificNode(this.xNode, "Name");
            if (node != null)
            {
                this._name = this.alwaysView.LoadResString(XMLHelper.GetNodeValue(node));
            }

            node = XMLHelper.GetSpecificNode(this.xNode, "Parent");
            if (node != null)
            {
                this._parentName = XMLHelper.GetNodeValue(node);
            }

            node = XMLHelper.GetSpecificNode(this.xNode, "DisplayText");
            if (node != null)
            {
                this._displayText = this.alwaysView.LoadResString(XMLHelper.GetNodeValue(node));
            }

            node = XMLHelper.GetSpecificNode(this.xNode, "SVDObjectValue");
            if (node != null)
            {
                this._strObjectValue = XMLHelper.GetNodeValue(node);
            }

            node = XMLHelper.GetSpecificNode(this.xNode, "SVDObjectConfigEnable");
            if (node != null)
            {
                this._strObjectConfigEnable = XMLHelper.GetNodeValue(node);
            }

            node = XMLHelper.GetSpecificNode(this.xNode, "SVDObjectSimlnEnable");
            if (node != null)
            {
                this._strObjectSimlnEnable = XMLHelper.GetNodeValue(node);
            }

            node = XMLHelper.GetSpecificNode(this.xNode, "ToolTip");
            if (node != null)
            {
                this._nodeToolTip = this.alwaysView.LoadResString(XMLHelper.GetNodeValue(node));
            }

            node = XMLHelper.GetSpecificNode(this.xNode, "Available");
            if (node != null)
            {
                // int.Parse throws a FormatException if the text is not an integer under this
                // culture; nothing here catches it, so the constructor fails. The number is cast
                // straight to Availability, so for example "7" yields (Availability)7 whether or
                // not such a member is declared.
                this._availability = (Availability)int.Parse(XMLHelper.GetNodeValue(node), this.CultureInfo);
            }

            // Conditions come only from ReadValue children of a MessageCondition element. When the
            // element is absent, or GetChildNodes returns null, _messageCondition stays null and
            // both SetMessageNodes methods return at once.
            XmlNode mainNode = XMLHelper.GetSpecificNode(this.xNode, "MessageCondition");
            XmlNode[] xnodes = mainNode != null ? XMLHelper.GetChildNodes(mainNode.ChildNodes, "ReadValue") : null;

            if (xnodes != null)
            {
                this._messageCondition = new List<MessageConditionStruct>();
                XmlNode x;
                MessageConditionStruct condition;

                foreach (XmlNode child in xnodes)
                {
                 // Each ReadValue child becomes one condition. Value and IconIndex stay as text
                 // and are parsed only when a condition is matched later, Severity is stored but
                 // not read in this class, and DiagCause and DiagAction hold resource lookups.
                 condition = new MessageConditionStruct();
                 x = XMLHelper.GetSpecificNode(child, "Value");
                 condition.Value = XMLHelper.GetNodeValue(x);

                 x = XMLHelper.GetSpecificNode(child, "DiagCause");
                 condition.DiagCause = this.alwaysView.LoadResString(XMLHelper.GetNodeValue(x));

                 x = XMLHelper.GetSpecificNode(child, "DiagAction");
                 condition.DiagAction = this.alwaysView.LoadResString(XMLHelper.GetNodeValue(x));

                 x = XMLHelper.GetSpecificNode(child, "Severity");
                 condition.Severity = XMLHelper.GetNodeValue(x);

                 x = XMLHelper.GetSpecificNode(child, "IconIndex");
                 condition.IconIndex = XMLHelper.GetNodeValue(x);

                 this._messageCondition.Add(condition);
                }
            }

            // Must follow the reads above, because it builds SV items only for the SVD object
            // names found there.
            this.InitSVdObjects();
        }
        

        /// <summary>
        /// Set diagnosis message nodes for overview
        /// </summary>
        internal void SetMessageNodesForOverview()
        {
            // Clearing the flag first means a value change reported by ObjSvItemValueValueChanged
            // counts as handled even when the method returns early below.
            this.BlnValueChanged = false;
            try
            {
                // Nothing is done without a diagnosis value, for the node named nodeHealth,
                // without message conditions, or for any control type other than plain Overview;
                // OverviewSimulation has its own method.
                if (this._objDiagValue == null || this._diagRadTreeNode.Name == "nodeHealth" || this._messageCondition == null || this.controlType == DiagnosisControlType.Configure || this.controlType == DiagnosisControlType.OverviewSimulation)
                {
                    return;
                }

                // To avoid the child adding
                if (this._blnRegister)
                {
                    // During the first fill from Register there are no earlier message children to
                    // report, so they are cleared without raising OnRemoveRadTreeNode.
                    this.DiagRadTreeNode.Nodes.Clear();
                }
                else
                {
                    // remove the tooltip when the message value is 0
                    if (this.DiagRadTreeNode.Nodes.Count > 0 && Convert.ToInt32(this._objDiagValue, this.alwaysView.CurrentFrameCulture) == 0)
                    {
                        // Raised when the value has dropped to 0 while old cause and action
                        // children are still shown, so a subscriber can drop entries tied to this
                        // node; any exception from the handler is caught and logged below and ends
                        // the update.
                        this.OnRemoveRadTreeNode(this._diagRadTreeNode);
                    }

                    this.DiagRadTreeNode.Nodes.Clear();
                }

                // The two child nodes are created once per call and reused for every matching
                // condition; their text is replaced on a match, and each is added only if its
                // cause or action text is non-empty.
                RadTreeNode diagCauseNode = new RadTreeNode("DTM_DIAG_POSS_CAUSE");
                RadTreeNode diagActionNode = new RadTreeNode("DTM_DIAG_SUGG_ACT");

                // Example: with a value of 3 and conditions whose Value texts are "1" and "3", the
                // first is skipped and the second supplies the cause and action children and the
                // icon. If no condition matches, the children stay cleared and the node keeps its
                // previous icon and visibility.
                if (Convert.ToInt32(this._objDiagValue, this.CultureInfo) > 0)
                {
                    foreach (MessageConditionStruct messageConditionObj in this._messageCondition)
                    {
                        if (!int.TryParse(messageConditionObj.Value, NumberStyles.Any, this.CultureInfo.NumberFormat, out this._intResult))
                        {
                            // A Value that is not an integer ends the whole update here, before
                            // the status event and the parent rollup, and any conditions after it
                            // are not checked.
                            return;
                        }

                        if (this._intResult == Convert.ToInt32(this._objDiagValue, this.CultureInfo))
                        {
                            // Each label is the looked-up heading text, then ": ", then the
                            // condition's cause or action text passed through LoadResString.
                            diagCauseNode.Text = this.alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + this.alwaysView.LoadResString(messageConditionObj.DiagCause);
                            diagActionNode.Text = this.alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + this.alwaysView.LoadResString(messageConditionObj.DiagAction);

                            if (!string.IsNullOrEmpty(messageConditionObj.DiagCause))
                            {
                                this._diagRadTreeNode.Nodes.Add(diagCauseNode);
                            }

                            if (!string.IsNullOrEmpty(messageConditionObj.DiagAction))
                            {
                                this._diagRadTreeNode.Nodes.Add(diagActionNode);
                            }

                            // IconIndex is parsed with int.Parse, so non-numeric text throws and
                            // lands in the catch below; the same index goes to ImageIndex and
                            // SelectedImageIndex so the icon does not change on selection.
                            this._diagRadTreeNode.ImageIndex = int.Parse(messageConditionObj.IconIndex, this.CultureInfo.NumberFormat);
                            this._diagRadTreeNode.SelectedImageIndex = int.Parse(messageConditionObj.IconIndex, this.CultureInfo.NumberFormat);
                            this._diagRadTreeNode.Visible = true;
                            // Reports the node and its current integer value to subscribers once
                            // for each matching condition; this happens only for a positive value.
                            this.RadTreeNodeDataHandler(this._diagRadTreeNode, Convert.ToInt32(this._objDiagValue, this.CultureInfo.NumberFormat));
                        }
                    }
                }
                else if (Convert.ToInt32(this._objDiagValue, this.CultureInfo) == 0 || this._blnEnableValue == false)
                {
                    // Reached for a value of 0, or for a negative value when the config enable is
                    // off; the node shows the Ok icon and is hidden. A negative value with the
                    // config enable on leaves icon and visibility as they were.
                    this._diagRadTreeNode.ImageIndex = (int)ImageListIconIndex.Ok;
                    this._diagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                    this._diagRadTreeNode.Visible = false;
                }

                // Raised on every pass that gets this far, whatever the value, always with 0 as
                // the number.
                this.RadTreeNodeStatusData(this._diagRadTreeNode, 0);
                // The ancestor from GetParentByDepth(Level - 1) is treated as the group node, and
                // the one from Level - 2 as the summary node whose text SetRootNodeText writes.
                if (this._diagRadTreeNode.Name != "nodeHealth" && this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1) != null)
                {
                    // When the group's icon differs from this node's, it is recomputed from
                    // scratch: reset to Ok, then raised to the largest ImageIndex among its
                    // children, so larger indexes take precedence. For example, children at 2, 5
                    // and 3 leave the group at 5, provided Ok is not larger.
                    if (this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex != this._diagRadTreeNode.ImageIndex)
                    {
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex = (int)ImageListIconIndex.Ok;
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        foreach (RadTreeNode childNode in this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).Nodes)
                        {
                            if (childNode.ImageIndex > this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex)
                            {
                                this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex = childNode.ImageIndex;
                                this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).SelectedImageIndex = childNode.ImageIndex;
                            }
                        }
                    }

                    // The same max rollup one level up: the summary is reset to Ok and takes the
                    // largest index among the groups under it; its text and the DiagnosisStatus
                    // item are then updated, and the status event is raised a second time.
                    if (this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex != this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex)
                    {
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.Ok;
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        foreach (RadTreeNode childNode in this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).Nodes)
                        {
                            // The comparison uses >=, so on a tie the child's SelectedImageIndex
                            // is still copied onto the summary.
                            if (childNode.ImageIndex >= childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex)
                            {
                                childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex = childNode.ImageIndex;
                                childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).SelectedImageIndex = childNode.SelectedImageIndex;
                            }
                        }

                        this.SetRootNodeText(this._diagRadTreeNode);
                        this.RadTreeNodeStatusData(this._diagRadTreeNode, 0);
                    }

                    // Any icon above Ok expands this node and its group so that the cause and
                    // action children are visible.
                    if (this._diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.Ok, this.CultureInfo))
                    {
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).Expand();
                        this._diagRadTreeNode.Expand();
                    }
                }
            }
            catch (Exception saveException)
            {
                // Every exception in the method is logged with its stack trace and swallowed, so
                // the tree can be left partly updated.
                DebugTrace.LogError(ComponentName, saveException.Message + " \n" + saveException.StackTrace);
            }
        }

        /// <summary>
        /// Set diagnosis message nodes for overview simulation
        /// </summary>
        internal void SetMessageNodesForOverviewSimulation()
        {
            // As in the overview method, the change flag is cleared before any early return.
            this.BlnValueChanged = false;
            try
            {                
                bool isCondnOccured = false;
                // Mirror of the overview guard, but this method runs only for the
                // OverviewSimulation control type. Unlike the overview path, it clears children
                // without raising OnRemoveRadTreeNode, never hides the node and raises no status
                // events.
                if (this._objDiagValue == null || this._diagRadTreeNode.Name == "nodeHealth" || this._messageCondition == null || this.controlType == DiagnosisControlType.Configure || this.controlType == DiagnosisControlType.Overview)
                {
                    return;
                }

                // To avoid the child adding
                this.DiagRadTreeNode.Nodes.Clear();

                // The check state is captured before the children are rebuilt and is set to true
                // again after each matching condition, so a checked node stays checked.
                if (this._diagRadTreeNode.Checked)
                {
                    isCondnOccured = true;
                }

                RadTreeNode diagCauseNode = new RadTreeNode("DTM_DIAG_POSS_CAUSE");
                RadTreeNode diagActionNode = new RadTreeNode("DTM_DIAG_SUGG_ACT");

                if (Convert.ToInt32(this._objDiagValue, this.CultureInfo) > 0)
                {
                    foreach (MessageConditionStruct messageConditionObj in this._messageCondition)
                    {
                        // Unlike the overview path, int.Parse is used here: a non-integer Value
                        // throws, and the catch below ends the update with only the message
                        // logged.
                        if (int.Parse(messageConditionObj.Value, this.CultureInfo.NumberFormat) == Convert.ToInt32(this._objDiagValue, this.CultureInfo))
                        {
                            diagCauseNode.Text = this.alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + this.alwaysView.LoadResString(messageConditionObj.DiagCause);
                            diagActionNode.Text = this.alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + this.alwaysView.LoadResString(messageConditionObj.DiagAction);

                            if (!string.IsNullOrEmpty(messageConditionObj.DiagCause))
                            {
                                this._diagRadTreeNode.Nodes.Add(diagCauseNode);
                            }

                            if (!string.IsNullOrEmpty(messageConditionObj.DiagAction))
                            {
                                this._diagRadTreeNode.Nodes.Add(diagActionNode);
                            }

                            if (isCondnOccured)
                            {
                                this._diagRadTreeNode.Checked = true;
                            }

                            this._diagRadTreeNode.ImageIndex = int.Parse(messageConditionObj.IconIndex, this.CultureInfo.NumberFormat);
                            this._diagRadTreeNode.SelectedImageIndex = int.Parse(messageConditionObj.IconIndex, this.CultureInfo.NumberFormat);
                        }
                    }
                }
                else
                {
                    // Reached for any value of 0 or below, whatever the config enable says; only
                    // the icon is reset, and visibility is left alone.
                    this._diagRadTreeNode.ImageIndex = (int)ImageListIconIndex.Ok;
                    this._diagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                }

                if (this._diagRadTreeNode.Name != "nodeHealth" && this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1) != null)
                {
                    if (this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex != this._diagRadTreeNode.ImageIndex)
                    {
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex = (int)ImageListIconIndex.Ok;
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        foreach (RadTreeNode childNode in this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).Nodes)
                        {
                            if (childNode.ImageIndex > this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex)
                            {
                                this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex = childNode.ImageIndex;
                                this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).SelectedImageIndex = childNode.ImageIndex;
                            }
                        }
                    }

                    // Expansion happens here, before the summary rollup, where the overview path
                    // does it after.
                    if (this._diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.Ok, this.CultureInfo.NumberFormat))
                    {
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).Expand();
                        this._diagRadTreeNode.Expand();
                    }

                    if (this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex != this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex)
                    {
                        // In simulation the summary starts from Test rather than Ok, and a child
                        // replaces it only when its index is at least as large, so after the loop
                        // the summary index is never below Test. SetRootNodeText then writes the
                        // device test text if every group shows Ok.
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.Test;
                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.Test;
                        foreach (RadTreeNode childNode in this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).Nodes)
                        {
                            if (childNode.ImageIndex >= childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex)
                            {
                                childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex = childNode.ImageIndex;
                                childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).SelectedImageIndex = childNode.SelectedImageIndex;
                            }
                        }

                        this.SetRootNodeText(this._diagRadTreeNode);
                    }
                }
            }
            catch (Exception setException)
            {
                // Only the message is logged here, without the stack trace that the overview
                // method adds.
                DebugTrace.LogError(ComponentName, setException.Message);
            }
        }

        /// <summary>
        /// Initialize svitem
        /// </summary>
        /// <returns>Success or failure</returns>
        internal bool InitSVdObjects()
        {
            // Register "DiagnosisStatus" as private
            if (this.ObjSvItems.GetItemByName("&&private&&DiagnosisStatus") == null)
            {
                // The private DiagnosisStatus item is registered once per shared collection; later
                // nodes find it by name and skip this step, and SetRootNodeText writes the health
                // status into it.
                this.ObjSvItems.Register(DataTypeId.cgcIntegerType, "&&private&&DiagnosisStatus", false, DTGSVItemType.cgcIsNotUsed);
            }

            // Initialize Config Enable svitem
            if (this._strObjectConfigEnable != null && this._strObjectConfigEnable.Length > 0)
            {
                // Each item is created as an integer item only for a non-empty object name from
                // the XML; the items are not registered here, because Register does that.
                this.ObjSvItemConfigEnable = new DTGSVItem(this._strObjectConfigEnable, DataTypeId.cgcIntegerType, 0, false);
                this.ObjSvItemConfigEnable.ItemType = DTGSVItemType.cgcIsNotUsed;
            }

            // Initialize Sim Enable svitem
            if (this._strObjectSimlnEnable != null && this._strObjectSimlnEnable.Length > 0)
            {
                this.ObjSvItemSimlnEnable = new DTGSVItem(this._strObjectSimlnEnable, DataTypeId.cgcIntegerType, 0, false);
                this.ObjSvItemSimlnEnable.ItemType = DTGSVItemType.cgcIsNotUsed;
            }

            // Initialize object value svitem
            if (this._strObjectValue != null && this._strObjectValue.Length > 0)
            {
                this._objSvItemValue = new DTGSVItem(this._strObjectValue, DataTypeId.cgcIntegerType, 0, false);
                this._objSvItemValue.ItemType = DTGSVItemType.cgcIsNotUsed;
                // Only the diagnosis value item gets a change handler, so changes to the two
                // enable items are not observed.
                this._objSvItemValue.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.ObjSvItemValueValueChanged);
            }

            // Always returns true.
            return true;
        }

        // Set color for node
        internal void SetModifiedState(bool allowPencil)
        {
            try
            {
                // With allowPencil true the node is marked Modified or set back, depending on
                // whether its check state still matches the baseline in _initialCheckState.
                if (allowPencil)
                {
                    // The check state is back at its baseline; what follows depends on the control
                    // type, and the Overview type changes nothing here.
                    if (this._initialCheckState == this._diagRadTreeNode.Checked)
                    {
                        if (this.controlType != DiagnosisControlType.Overview)
                        {
                            if (this.controlType != DiagnosisControlType.Configure)
                            {
                                // For control types other than Overview and Configure, the node
                                // goes back to Ok and collapses, and if the summary and group
                                // icons differ, the summary is rebuilt starting from Test.
                                this._diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Ok, this.CultureInfo);
                                this._diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Ok, this.CultureInfo);
                                if (this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1) != null && this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2) != null)
                                {
                                    this._diagRadTreeNode.Collapse();
                                    if (this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex != this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 1).ImageIndex)
                                    {
                                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.Test;
                                        this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.Test;
                                        // Each group is reset to NotModified and its children are
                                        // scanned: the first Modified child makes the group
                                        // Modified and stops the scan, otherwise the group takes
                                        // the largest child index seen. The summary then takes the
                                        // group's index when it is at least as large.
                                        foreach (RadTreeNode childNode in this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).Nodes)
                                        {
                                            childNode.ImageIndex = (int)ImageListIconIndex.NotModified;
                                            childNode.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                                            foreach (RadTreeNode subChildNode in childNode.Nodes)
                                            {
                                                if (subChildNode.ImageIndex == (int)ImageListIconIndex.Modified)
                                                {
                                                    childNode.ImageIndex = (int)ImageListIconIndex.Modified;
                                                    childNode.SelectedImageIndex = (int)ImageListIconIndex.Modified;

                                                    // A Modified group whose index is below the
                                                    // summary's leaves the summary unchanged, both here
                                                    // and in the check after the loop.
                                                    if (childNode.ImageIndex < childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex)
                                                    {
                                                        break;
                                                    }

                                                    childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex = childNode.ImageIndex;
                                                    childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).SelectedImageIndex = childNode.SelectedImageIndex;
                                                    break;
                                                }

                                                if (childNode.ImageIndex < subChildNode.ImageIndex)
                                                {
                                                    childNode.ImageIndex = subChildNode.ImageIndex;
                                                    childNode.SelectedImageIndex = subChildNode.ImageIndex;
                                                }
                                            }

                                            if (childNode.ImageIndex >= childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex)
                                            {
                                                childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).ImageIndex = childNode.ImageIndex;
                                                childNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).SelectedImageIndex = childNode.SelectedImageIndex;
                                            }
                                        }
                                        this.SetRootNodeText(this._diagRadTreeNode);
                                    }
                                }
                            }
                            else
                            {
                                // Configure type: the node goes to NotModified and every group
                                // under the summary is recomputed. Only ImageIndex is raised to
                                // the largest child index; SelectedImageIndex stays NotModified,
                                // so a selected group can show a different icon.
                                this._diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, this.CultureInfo.NumberFormat);
                                this._diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, this.CultureInfo.NumberFormat);

                                // when configure page loads only we need to walk through all the children and set the image index
                                foreach (RadTreeNode nodeChild in this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).Nodes)
                                {
                                    nodeChild.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, this.CultureInfo);
                                    nodeChild.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, this.CultureInfo);
                                    foreach (RadTreeNode nodChild in nodeChild.Nodes)
                                    {
                                        if (nodeChild.ImageIndex < nodChild.ImageIndex)
                                        {
                                            nodeChild.ImageIndex = nodChild.ImageIndex;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The check state differs from the baseline: the node is marked Modified
                        // for every control type, and in Configure the groups are recomputed the
                        // same way as in the branch above.
                        this._diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, this.CultureInfo);
                        this._diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, this.CultureInfo);

                        if (this.controlType != DiagnosisControlType.Overview)
                        {
                            if (this.controlType == DiagnosisControlType.Configure)
                            {
                                // when configure page loads only we need to walk through all the children and set the image index
                                foreach (RadTreeNode nodeChild in this._diagRadTreeNode.GetParentByDepth(this._diagRadTreeNode.Level - 2).Nodes)
                                {
                                    nodeChild.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, this.CultureInfo);
                                    nodeChild.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, this.CultureInfo);
                                    foreach (RadTreeNode nodChild in nodeChild.Nodes)
                                    {
                                        if (nodeChild.ImageIndex < nodChild.ImageIndex)
                                        {
                                            nodeChild.ImageIndex = nodChild.ImageIndex;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With allowPencil false the current check state becomes the new baseline, so
                    // later calls compare against it and no icons change.
                    this._initialCheckState = this._diagRadTreeNode.Checked;
                }
            }
            catch (NullReferenceException saveException)
            {
                // Only a NullReferenceException is handled, and it is reported through the dialog
                // object as a fatal error; any other exception leaves the method.
                if (this._objDlg == null)
                {
                    this._objDlg = new Dlg();
                }

                this._objDlg.DTGErrorMsg(ComponentName, SeverityLevel.cgcSevFatalErr, saveException.Message + saveException.StackTrace);
            }
        }

        /// <summary>
        /// Set the root node text
        /// </summary>
        /// <param name="diagRadTreeNodeValue">diagnosis radtree node value</param>
        private void SetRootNodeText(RadTreeNode diagRadTreeNodeValue)
        {
            // Maps the summary node's SelectedImageIndex to a health text and the matching
            // DeviceDiagnosisStatus value in the private DiagnosisStatus item. Any index other
            // than Ok, Fail, Maintenance, OutOfSpecs and Test leaves both unchanged, for example a
            // summary showing NotModified or Modified.
            if (diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Ok, this.CultureInfo))
            {
                diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).Text = this.alwaysView.LoadResString("DTM_HEALTH") + " : " + this.alwaysView.LoadResString("DTM_NAMUR_OK");
                this.ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.cgcOK);
            }
            else if (diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Fail, this.CultureInfo))
            {
                diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).Text = this.alwaysView.LoadResString("DTM_HEALTH") + " : " + this.alwaysView.LoadResString("DTM_NAMUR_FAILURE");
                this.ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.cgcFailure);
            }
            else if (diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Maintenance, this.CultureInfo))
            {
                diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).Text = this.alwaysView.LoadResString("DTM_HEALTH") + " : " + this.alwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                this.ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.cgcMaintenanceRequest);
            }
            else if (diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.OutOfSpecs, this.CultureInfo))
            {
                diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).Text = this.alwaysView.LoadResString("DTM_HEALTH") + " : " + this.alwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                this.ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.cgcOutOfSpec);
            }
            else if (diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Test, this.CultureInfo))
            {
                diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).Text = this.alwaysView.LoadResString("DTM_HEALTH") + " : " + this.alwaysView.LoadResString("DTM_NAMUR_FUNCTION_CHECK");
                this.ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.cgcFunctionCheck);
            }

            // In OverviewSimulation, when every group under the summary shows Ok, the text set
            // above is replaced by the device test text, and the status gets the function check
            // value, the same value the Test icon maps to.
            if (IsCondnOccured(diagRadTreeNodeValue) == false && this.controlType == DiagnosisControlType.OverviewSimulation)
            {
                // adding health as "Device Test" when all node has blue(ok) status 
                diagRadTreeNodeValue.GetParentByDepth(diagRadTreeNodeValue.Level - 2).Text = this.alwaysView.LoadResString("DTM_HEALTH") + " : " + this.alwaysView.LoadResString("DTM_NAMUR_DEV_TEST");
                this.ObjSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.cgcFunctionCheck);
            }
        }

        // check subnodes status in  OverviewSimulation
        private static bool IsCondnOccured(RadTreeNode diagRadTreeNode)
        {
            // Looks only at the direct children of the summary node, not their children. Returns
            // true at the first child whose ImageIndex is not Ok, and false for a summary with no
            // children.
            foreach (RadTreeNode child in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
            {
                if (child.ImageIndex != (int)ImageListIconIndex.Ok)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Register svitems
        /// </summary>
        /// <returns>Success or failure</returns>
        internal bool Register()
        {
            // Starts as true, so a node without SV items reports success. Each registration below
            // overwrites it, so the result reflects only the last item tried; for example, a
            // failing value item followed by a succeeding config-enable item returns true.
            bool blnRegister = true;
            try
            {
                if (this._objSvItemValue != null)
                {
                    blnRegister = this.ObjSvItems.Register(this._objSvItemValue);
                    if (blnRegister)
                    {
                        // The current value is read right after registration so that the first
                        // fill below has something to show; without it, the SetMessageNodes
                        // methods return early until the first change event arrives.
                        this._objDiagValue = this.ObjSvItems.GetItemCurrentValue(this._objSvItemValue);
                    }
                }

                if (this.ObjSvItemConfigEnable != null)
                {
                    blnRegister = this.ObjSvItems.Register(this.ObjSvItemConfigEnable);
                    if (blnRegister)
                    {
                        object itemValue = this.ObjSvItems.GetItemCurrentValue(this.ObjSvItemConfigEnable);
                        // The config-enable value is read once at registration, and a nonzero
                        // value counts as enabled; it ticks the node of the configure page. A later
                        // change to it is not picked up.
                        this._blnEnableValue = Convert.ToBoolean(itemValue, this.alwaysView.CurrentFrameCulture);
                        if (this.controlType == DiagnosisControlType.Configure)
                        {
                            this._diagRadTreeNode.Checked = this._blnEnableValue;
                        }
                    }
                }

                if (this.ObjSvItemSimlnEnable != null)
                {
                    // The simulation-enable item is only registered; its value is not read.
                    blnRegister = this.ObjSvItems.Register(this.ObjSvItemSimlnEnable);
                }

                // Marks the first fill, so SetMessageNodesForOverview clears old children without
                // raising OnRemoveRadTreeNode; it is reset right after the fill.
                this._blnRegister = true;

                // Only the method for this control type runs; the Configure type fills nothing
                // here.
                if (this.controlType == DiagnosisControlType.Overview)
                {
                    this.SetMessageNodesForOverview();
                }
                else if (this.controlType == DiagnosisControlType.OverviewSimulation)
                {
                    this.SetMessageNodesForOverviewSimulation();
                }

                this._blnRegister = false;

                return blnRegister;
            }
            catch (NullReferenceException exception)
            {
                // The error has been handled in the DTGSVItem so there is no need to create a Dlg class
                if (this._objDlg == null)
                {
                    this._objDlg = Dlg.GetInstance;
                }

                // Reports the fault as fatal and returns the registration result reached before
                // the exception.
                this._objDlg.DTGErrorMsg(ComponentName, SeverityLevel.cgcSevFatalErr, exception.Message + exception.StackTrace);

                return blnRegister;
            }
        }

        /// <summary>
        /// Unregister svitem
        /// </summary>
        internal void UnRegister()
        {
            // Items that were never built are skipped; the change handler on the value item is not
            // removed here.
            if (this.ObjSvItemConfigEnable != null)
            {
                this.ObjSvItems.UnRegister(this.ObjSvItemConfigEnable);
            }

            if (this.ObjSvItemSimlnEnable != null)
            {
                this.ObjSvItems.UnRegister(this.ObjSvItemSimlnEnable);
            }

            if (this._objSvItemValue != null)
            {
                this.ObjSvItems.UnRegister(this._objSvItemValue);
            }
        }

        /// <summary>
        /// Svitem value change
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">event arg</param>
        private void ObjSvItemValueValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Both sides are of type object, so != compares references: a boxed value equal to the
            // stored one still counts as a change unless it is the same instance. The tree is not
            // touched here, and the flag stays set until one of the SetMessageNodes methods runs.
            if (e.Value != this._objDiagValue)
            {
                this._objDiagValue = e.Value;
                this.BlnValueChanged = true;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        void IDisposable.Dispose()
        {
        }
        #endregion
    }
}
