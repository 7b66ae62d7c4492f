using System.Windows.Forms;

namespace DORVATO
{

    /// <summary>
    /// Class Name     : DiagnosisTree
    /// Base Class     : UserControl
    /// Purpose        : This class implements functionality required by the DiagnosisTree UserControl Applet.
    /// </summary>

    internal sealed class DiagnosisTree : UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IRegUnregister
    {
        private const string StrComponentName = "Diagnosis Tree";

        internal bool BlnAllowPencil;
        private DRAVEVIO.DTM500.Library.DTGSVItems _objDtgItems;
        private TELBEZO.IAlwaysView _objAlwaysView;
        internal DiagnosisControlType ObjControlType;
        internal DRAVEVIO.DTM500.Library.DataState ObjDataStateValue;
        private string _strConfigFileName;
        private Telerik.WinControls.UI.RadTreeNode _objPreviousNode;
        private System.Timers.Timer _tmrDiagTree;
        private System.Collections.Generic.List<Telerik.WinControls.UI.RadTreeNode> _nodeCol;
        private Telerik.WinControls.UI.RadTreeNode _rootNode;

        #region Event Declaration

        internal event System.EventHandler<CustomDiagnosisInfo> UpdateDiagRecordingEventHandler;

        internal event System.EventHandler<CustomDiagnosisInfo> AlarmRemovedHandler;

        #endregion

        #region Constructor

        internal DiagnosisTree()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal Functions

        public string ConfigFileName
        {
            get
            {
                return _strConfigFileName;
            }
            set
            {
                _strConfigFileName = value;
            }
        }

        /// <summary>
        /// Sets the check box usage and the caption of the tree as per the control type.
        /// </summary>
        internal void SetTreeViewStyle()
        {
            if (ObjControlType == DiagnosisControlType.Overview)
            {
                tvwDiagnosisSettings.CheckBoxes = false;
                gbxDiagTree.Text = _objAlwaysView.LoadResString("DTM_DIAGNOSISMONITORING");
                tvwDiagnosisSettings.ShowItemToolTips = true;
                return;
            }
            if (ObjControlType == DiagnosisControlType.OverviewSimulation)
            {
                tvwDiagnosisSettings.CheckBoxes = true;
                gbxDiagTree.Text = _objAlwaysView.LoadResString("DTM_DIAGNOSISMONITORING");
                tvwDiagnosisSettings.ShowItemToolTips = true;
                return;
            }
            if (ObjControlType == DiagnosisControlType.Configure)
            {
                tvwDiagnosisSettings.CheckBoxes = true;
                gbxDiagTree.Text = _objAlwaysView.LoadResString("DTM_DIAG_SETTINGS");
                tvwDiagnosisSettings.ShowItemToolTips = true;
            }
        }

        /// <summary>
        /// Searches the node with the given key below the parent node.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private Telerik.WinControls.UI.RadTreeNode GetNodeByKey(Telerik.WinControls.UI.RadTreeNode parent, string key)
        {
            foreach (Telerik.WinControls.UI.RadTreeNode node in parent.Nodes)
            {
                if (node.Name == key)
                {
                    return node;
                }
                if (node.Nodes.Count > 0)
                {
                    Telerik.WinControls.UI.RadTreeNode foundNode = GetNodeByKey(node, key);
                    if (foundNode != null)
                    {
                        return foundNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the root node and the fixed category nodes of the tree.
        /// </summary>
        private void SetDiagpropForFixedNodes()
        {
            Telerik.WinControls.UI.RadTreeNode node = null;
            Telerik.WinControls.UI.RadTreeNode parentNode = null;
            _rootNode.Text = _objAlwaysView.LoadResString("DTM_HEALTH");
            if (ObjControlType == DiagnosisControlType.OverviewSimulation)
            {
                _rootNode.ImageIndex = (int)ImageListIconIndex.Test;
                _rootNode.SelectedImageIndex = (int)ImageListIconIndex.Test;
                _rootNode.Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DIAG_DEV_TEST");
            }
            else if (ObjControlType == DiagnosisControlType.Overview)
            {
                _rootNode.ImageIndex = (int)ImageListIconIndex.Ok;
                _rootNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                _rootNode.Text = _objAlwaysView.LoadResString("DTM_HEALTH") + " : " + _objAlwaysView.LoadResString("DTM_NAMUR_OK");
            }
            else if (ObjControlType == DiagnosisControlType.Configure)
            {
                _rootNode.ImageIndex = (int)ImageListIconIndex.NotModified;
                _rootNode.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                _rootNode.Text = _objAlwaysView.LoadResString("DTM_HEALTH");
            }
            parentNode = _rootNode;

            node = new Telerik.WinControls.UI.RadTreeNode("nodeElectronics");
            node.Name = "nodeElectronics";
            parentNode.Nodes.Add(node);
            DiagNodeProperties diagProperties = new DiagNodeProperties(node.Checked, node, _objDtgItems);
            node.Tag = diagProperties;
            node.Text = _objAlwaysView.LoadResString("DTM_DIAG_ELECTRONICS");

            node = new Telerik.WinControls.UI.RadTreeNode("nodeSensor");
            node.Name = "nodeSensor";
            parentNode.Nodes.Add(node);
            diagProperties = new DiagNodeProperties(node.Checked, node, _objDtgItems);
            node.Tag = diagProperties;
            node.Text = _objAlwaysView.LoadResString("DTM_DIAG_SENSOR_ACT");

            node = new Telerik.WinControls.UI.RadTreeNode("nodeInstallation");
            node.Name = "nodeInstallation";
            parentNode.Nodes.Add(node);
            diagProperties = new DiagNodeProperties(node.Checked, node, _objDtgItems);
            node.Tag = diagProperties;
            diagProperties.InitSVdObjects();
            node.Text = _objAlwaysView.LoadResString("DTM_DIAG_INSTAL_STARTUP");

            node = new Telerik.WinControls.UI.RadTreeNode("nodeProcess");
            node.Name = "nodeProcess";
            parentNode.Nodes.Add(node);
            diagProperties = new DiagNodeProperties(node.Checked, node, _objDtgItems);
            node.Tag = diagProperties;
            node.Text = _objAlwaysView.LoadResString("DTM_DIAG_PROCESS");

            node = new Telerik.WinControls.UI.RadTreeNode("nodeOperatingConditions");
            node.Name = "nodeOperatingConditions";
            parentNode.Nodes.Add(node);
            diagProperties = new DiagNodeProperties(node.Checked, node, _objDtgItems);
            node.Tag = diagProperties;
            node.Text = _objAlwaysView.LoadResString("DTM_DIAG_OPER_COND");

            node = new Telerik.WinControls.UI.RadTreeNode("nodeWireless");
            node.Name = "nodeWireless";
            parentNode.Nodes.Add(node);
            diagProperties = new DiagNodeProperties(node.Checked, node, _objDtgItems);
            node.Tag = diagProperties;
            node.Text = _objAlwaysView.LoadResString("DTM_WIRELESSCOMMUNICATION");

            node = new Telerik.WinControls.UI.RadTreeNode("nodeOthers");
            node.Name = "nodeOthers";
            parentNode.Nodes.Add(node);
            diagProperties = new DiagNodeProperties(node.Checked, node, _objDtgItems);
            node.Tag = diagProperties;
            node.Text = _objAlwaysView.LoadResString("DTM_DIAG_OTHERS");

            foreach (Telerik.WinControls.UI.RadTreeNode categoryNode in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                if (ObjControlType == DiagnosisControlType.Configure)
                {
                    categoryNode.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                    categoryNode.ImageIndex = (int)ImageListIconIndex.NotModified;
                }
                else
                {
                    categoryNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                    categoryNode.ImageIndex = (int)ImageListIconIndex.Ok;
                }
            }
            parentNode.Expand();
        }

        /// <summary>
        /// Returns the check state of the node with the given name.
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        internal bool GetCheckState(string nodeName)
        {
            if (tvwDiagnosisSettings.Nodes.Count == 0)
            {
                return false;
            }
            foreach (Telerik.WinControls.UI.RadTreeNode categoryNode in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode node in categoryNode.Nodes)
                {
                    if (node.Name == nodeName && node.Checked)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Stops and releases the refresh timer.
        /// </summary>
        internal void CleanUp()
        {
            if (_tmrDiagTree != null)
            {
                try
                {
                    _tmrDiagTree.Stop();
                    _tmrDiagTree.Dispose();
                    _tmrDiagTree = null;
                }
                catch (System.Exception ex)
                {
                    DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.SEVERE, ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the check state of the node with the given name.
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="checkState"></param>
        internal void SetCheckState(string nodeName, bool checkState)
        {
            foreach (Telerik.WinControls.UI.RadTreeNode categoryNode in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode node in categoryNode.Nodes)
                {
                    if (node.Name == nodeName)
                    {
                        node.Checked = checkState;
                        Change(false);
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks all the nodes.
        /// </summary>
        internal void ClearCheckState()
        {
            foreach (Telerik.WinControls.UI.RadTreeNode categoryNode in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode node in categoryNode.Nodes)
                {
                    node.Checked = false;
                }
            }
        }

        #endregion

        #region DiagnosisTree Resize Event

        private void DiagnosisTreeResize(object sender, System.EventArgs e)
        {
            if (this.Width < 546)
            {
                this.Width = 546;
            }
            if (this.Height < 288)
            {
                this.Height = 288;
            }
        }

        #endregion

        #region Initialize

        /// <summary>
        /// This function is supposed to initialize the tree view with all the nodes corresponding to their
        /// availabilities.
        /// </summary>
        internal void Initialize(TELBEZO.IAlwaysView alwaysView, DiagnosisControlType controlType)
        {
            ObjDataStateValue = DRAVEVIO.DTM500.Library.DataState.DATASTATE_VALID;
            BlnAllowPencil = false;
            _objAlwaysView = alwaysView;
            ObjControlType = controlType;
            SetTreeViewStyle();
            try
            {
                _rootNode = tvwDiagnosisSettings.Nodes.Add("nodeHealth");
                if (_rootNode.Nodes.Count > 0)
                {
                    _rootNode.Nodes.Clear();
                }
                SetDiagpropForFixedNodes();

                string strConfigPath = string.Empty;
                strConfigPath = _objDtgItems.FetchHelpFileName();
                DRAVEVIO.DTM500.Library.IDlg dlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                strConfigPath = System.IO.Path.Combine(dlg.GetInstallationRoot, strConfigPath);
                if (System.IO.Path.GetDirectoryName(strConfigPath) != null)
                {
                    strConfigPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(strConfigPath), _strConfigFileName);
                }

                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(strConfigPath);
                System.Xml.XmlNode[] diagNodes = XMLHelper.GetSpecificNode(xmlDoc, "Diagnosis", "DiagNode");

                DiagNodeProperties diagProperties;
                Telerik.WinControls.UI.RadTreeNode childNode, parentNode;
                foreach (System.Xml.XmlNode xmlNode in diagNodes)
                {
                    diagProperties = new DiagNodeProperties(xmlNode, _objDtgItems, alwaysView, controlType);
                    childNode = new Telerik.WinControls.UI.RadTreeNode(diagProperties.Name);
                    childNode.Text = diagProperties.DisplayText;
                    diagProperties.DiagRadTreeNode = childNode;
                    childNode.Tag = diagProperties;
                    diagProperties.RadTreeNodeDataHandler += diagProperties_RadTreeNodeDataHandler;
                    diagProperties.OnRemoveRadTreeNode += diagProperties_OnRemoveRadTreeNode;
                    diagProperties.RadTreeNodeStatusData += DiagPropertiesRadTreeNodeStatusData;

                    parentNode = GetNodeByKey(tvwDiagnosisSettings.Nodes[0], diagProperties.ParentName);
                    if (parentNode == null)
                    {
                        continue;
                    }

                    childNode.Name = diagProperties.Name;
                    if (diagProperties.Availability == Availability.All)
                    {
                        parentNode.Nodes.Add(childNode);
                        if (ObjControlType == DiagnosisControlType.Overview)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.ToolTipText = alwaysView.LoadResString(diagProperties.NodeToolTip);
                        }
                        if (ObjControlType == DiagnosisControlType.OverviewSimulation)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.Checked = false;
                            childNode.ToolTipText = alwaysView.LoadResString(diagProperties.NodeToolTip);
                        }
                        else if (ObjControlType == DiagnosisControlType.Configure)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.NotModified;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                            childNode.ToolTipText = alwaysView.LoadResString(diagProperties.NodeToolTip);
                        }
                    }
                    else if (diagProperties.Availability == Availability.Overview)
                    {
                        if (ObjControlType == DiagnosisControlType.Overview)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.ToolTipText = "";
                            parentNode.Nodes.Add(childNode);
                        }
                    }
                    else if (diagProperties.Availability == Availability.OverviewConfigure)
                    {
                        if (ObjControlType == DiagnosisControlType.Overview)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.ToolTipText = "";
                            parentNode.Nodes.Add(childNode);
                        }
                        else if (ObjControlType == DiagnosisControlType.Configure)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.NotModified;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                            childNode.ToolTipText = alwaysView.LoadResString(diagProperties.NodeToolTip);
                            parentNode.Nodes.Add(childNode);
                        }
                    }
                    else if (diagProperties.Availability == Availability.OverviewSimulation)
                    {
                        if (ObjControlType == DiagnosisControlType.Overview)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.ToolTipText = "";
                            parentNode.Nodes.Add(childNode);
                        }
                        if (ObjControlType == DiagnosisControlType.OverviewSimulation)
                        {
                            childNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            childNode.Checked = false;
                            childNode.ToolTipText = "";
                            parentNode.Nodes.Add(childNode);
                        }
                    }
                    else if (ObjControlType == DiagnosisControlType.Configure && diagProperties.Availability == Availability.Configure)
                    {
                        childNode.ToolTipText = alwaysView.LoadResString(diagProperties.NodeToolTip);
                        childNode.ImageIndex = (int)ImageListIconIndex.NotModified;
                        childNode.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                        parentNode.Nodes.Add(childNode);
                    }

                    if (ObjControlType == DiagnosisControlType.Overview)
                    {
                        childNode.Visible = false;
                    }
                }

                RegisterNodes(tvwDiagnosisSettings.Nodes[0]);
                if (ObjControlType == DiagnosisControlType.OverviewSimulation || ObjControlType == DiagnosisControlType.Configure)
                {
                    tvwDiagnosisSettings.ExpandAll();
                }
                BlnAllowPencil = true;
            }
            catch (System.NullReferenceException nullEx)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Exception Occured in DiagTree:" + nullEx.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Stack Trace :" + nullEx.StackTrace);
            }
        }
        #endregion

        #region ClearNodes

        /// <summary>
        /// This function shall clear all the nodes in the tree.
        /// </summary>
        internal void ClearNodes()
        {
            try
            {
                DRAVEVIO.DTM500.Library.GeneralCodes result = _objDtgItems.PutItemValue("&&private&&DiagnosisStatus", 0);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("DTM500 -- 266 HART", result.ToString());
                if (tvwDiagnosisSettings.Nodes.Count > 0)
                {
                    UnRegisterNodes(tvwDiagnosisSettings.Nodes[0]);
                    tvwDiagnosisSettings.Nodes.Clear();
                }
            }
            catch (System.Exception ex)
            {
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.SEVERE, ex.Message);
            }
        }

        /// <summary>
        /// Registers the items of the node and of all its child nodes.
        /// </summary>
        /// <param name="node"></param>
        private void RegisterNodes(Telerik.WinControls.UI.RadTreeNode node)
        {
            DiagNodeProperties dp = node.Tag as DiagNodeProperties;
            if (dp != null)
            {
                dp.Register();
            }
            if (node.Nodes.Count == 0)
            {
                return;
            }
            System.Collections.Generic.List<Telerik.WinControls.UI.RadTreeNode> childNodes = new System.Collections.Generic.List<Telerik.WinControls.UI.RadTreeNode>();
            childNodes.AddRange(node.Nodes);
            foreach (Telerik.WinControls.UI.RadTreeNode chnode in childNodes)
            {
                if (chnode.Tag != null)
                {
                    RegisterNodes(chnode);
                }
            }
        }

        /// <summary>
        /// Unregisters the items of the node and of all its child nodes.
        /// </summary>
        /// <param name="node"></param>
        private void UnRegisterNodes(Telerik.WinControls.UI.RadTreeNode node)
        {
            DiagNodeProperties dp = node.Tag as DiagNodeProperties;
            if (dp != null)
            {
                dp.UnRegister();
            }
            if (node.Nodes.Count == 0)
            {
                return;
            }
            foreach (Telerik.WinControls.UI.RadTreeNode chnode in node.Nodes)
            {
                if (chnode.Tag != null)
                {
                    UnRegisterNodes(chnode);
                }
            }
        }
        #endregion

        #region Change

        /// <summary>
        /// This method will be invoked when User makes any changes like the
        /// Set CheckState or ClearCheckState.
        /// </summary>
        private void Change(bool discard)
        {
            if (ObjControlType == DiagnosisControlType.OverviewSimulation || ObjControlType == DiagnosisControlType.Configure)
            {
                Telerik.WinControls.UI.RadTreeNode rootNode = tvwDiagnosisSettings.Nodes[0];
                UpdateCheckState(rootNode, discard);
                if (!discard && rootNode != null && ObjControlType == DiagnosisControlType.Configure)
                {
                    rootNode.ImageIndex = (int)ImageListIconIndex.NotModified;
                    rootNode.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                }
            }
        }
        #endregion

        #region UpdateCheckState

        /// <summary>
        /// Function responsible for updating the Check State of node on Simulation/Configure Enable status.
        /// </summary>
        private void UpdateCheckState(Telerik.WinControls.UI.RadTreeNode parentNode, bool discard)
        {
            if (parentNode == null)
            {
                return;
            }
            DiagNodeProperties dp;
            foreach (Telerik.WinControls.UI.RadTreeNode node in parentNode.Nodes)
            {
                dp = (DiagNodeProperties)node.Tag;
                if (dp == null)
                {
                    continue;
                }
                if (!discard)
                {
                    if (ObjControlType == DiagnosisControlType.Configure)
                    {
                        if (node.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            node.ImageIndex = (int)ImageListIconIndex.NotModified;
                            node.SelectedImageIndex = (int)ImageListIconIndex.NotModified;
                        }
                        if (dp.ObjSvItemConfigEnable != null)
                        {
                            _objDtgItems.PutItemValue(dp.ObjSvItemConfigEnable.ItemName, node.Checked);
                        }
                    }
                    else if (ObjControlType == DiagnosisControlType.OverviewSimulation)
                    {
                        if (node.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            node.ImageIndex = (int)ImageListIconIndex.Ok;
                            node.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        }
                        if (dp.ObjSvItemSimlnEnable != null)
                        {
                            _objDtgItems.PutItemValue(dp.ObjSvItemSimlnEnable.ItemName, node.Checked);
                        }
                    }
                    dp.InitialCheckState = node.Checked;
                }
                else
                {
                    node.Checked = dp.InitialCheckState;
                }
                if (node.Nodes.Count > 0)
                {
                    UpdateCheckState(node, discard);
                }
            }
        }
        #endregion

        #region TvwDiagnosisSettingsNodeChecked

        private void TvwDiagnosisSettingsNodeCheckedChanged(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null)
                {
                    return;
                }
                if (e.Node.Tag == null)
                {
                    return;
                }
                if (((DiagNodeProperties)e.Node.Tag).DiagRadTreeNode.SelectedImageIndex > (int)ImageListIconIndex.Ok)
                {
                    return;
                }
                ((DiagNodeProperties)e.Node.Tag).SetModifiedState(BlnAllowPencil);
                if (BlnAllowPencil)
                {
                    ObjDataStateValue = DRAVEVIO.DTM500.Library.DataState.DATASTATE_MODIFIED;
                }
            }
            catch (System.NullReferenceException nullEx)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Exception Occured in DiagTree :" + nullEx.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Stack Trace :" + nullEx.StackTrace);
            }
        }
        #endregion

        #region TvwDiagnosisSettingsMouseMove

        private void TvwDiagnosisSettingsMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Telerik.WinControls.UI.RadTreeNode node = tvwDiagnosisSettings.GetNodeAt(e.X, e.Y);
            if (node == null || _objPreviousNode == node || node.Tag == null)
            {
                return;
            }
            string strToolTip = string.Empty;
            _objPreviousNode = node;
            DiagNodeProperties dp = (DiagNodeProperties)_objPreviousNode.Tag;
            strToolTip = _objAlwaysView.LoadResString(dp.NodeToolTip);
            _objPreviousNode.ToolTipText = strToolTip;
        }
        #endregion

        #region diagProperties_RadTreeNodeDataHandler

        /// <summary>
        /// Method used to fire the custom event.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="value"></param>
        private void diagProperties_RadTreeNodeDataHandler(Telerik.WinControls.UI.RadTreeNode node, int value)
        {
            if (UpdateDiagRecordingEventHandler != null)
            {
                if (this.InvokeRequired)
                {
                    //Delegate to the UI thread
                    System.Windows.Forms.MethodInvoker method = () => UpdateDiagRecordingEventHandler(this, new CustomDiagnosisInfo(node, value));
                    this.BeginInvoke(method);
                    return;
                }
                UpdateDiagRecordingEventHandler(this, new CustomDiagnosisInfo(node, value));
            }
        }
        #endregion

        #region diagProperties_OnRemoveRadTreeNode

        private void diagProperties_OnRemoveRadTreeNode(Telerik.WinControls.UI.RadTreeNode node)
        {
            if (AlarmRemovedHandler != null)
            {
                AlarmRemovedHandler(this, new CustomDiagnosisInfo(node, 0));
            }
        }
        #endregion

        #region DiagPropertiesRadTreeNodeStatusData
        private void DiagPropertiesRadTreeNodeStatusData(Telerik.WinControls.UI.RadTreeNode node, int value)
        {
            int iNodeValue = _rootNode.ImageIndex;
            try
            {
                iNodeValue = MapToStatusBarIcon(iNodeValue); // Mapping the values so that it can be displayed on the status bar icon
                if (_objAlwaysView.IsConnected)
                {
                   _objDtgItems.PutItemValue("&&private&&DiagnosisStatus", iNodeValue);                 
                }
                else
                {
                    _objDtgItems.PutItemValue("&&private&&DiagnosisStatus", 0);
                }
            }
            catch (System.NullReferenceException)
            {
            }
        }
        #endregion

        #region MapToStatusBarIcon
        private static int MapToStatusBarIcon(int iValue)
        {
            int iStatusBarIconIndex;
            switch (iValue)
            {
                case 2://OK
                    {
                        iStatusBarIconIndex = 5;
                        break;
                    }
                case 3://OFF_SPECIFICATION
                    {
                        iStatusBarIconIndex = 3;
                        break;
                    }
                case 4://MAINTENANCE
                    {
                        iStatusBarIconIndex = 2;
                        break;
                    }
                case 5://DEVICE_UNDER_TEST
                    {
                        iStatusBarIconIndex = 4;
                        break;
                    }
                case 6://FAILURE
                    {
                        iStatusBarIconIndex = 1;
                        break;
                    }
                default:
                    {
                        iStatusBarIconIndex = 0;
                        break;
                    }
            }
            return iStatusBarIconIndex;
        }
        #endregion

        #region IView Members

        /// <summary>
        ///  IView destroy function
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
           return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;
        }

        /// <summary>
        /// IView Hide function
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;
        }

        /// <summary>
        /// Notifies the view about a changed item.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 8) > 0)
                    return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;

                if ((lStateInfo & 4) > 0)
                    return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;

                DRAVEVIO.DTM500.Library.DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                    return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;

                object objValue = _objDtgItems.GetItemCurrentValue(item);
                if (item.ItemType == DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_SVITEM_GLOBAL)
                {
                    if (this.InvokeRequired)
                    {
                        //Delegate to the UI thread
                        System.Windows.Forms.MethodInvoker method = () => item.RaiseEvent(objValue, lStateInfo, bShadowValue);
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        //Already running in the UI thread
                        item.RaiseEvent(objValue, lStateInfo, bShadowValue);
                    }
                }
                return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;

            }
            catch (System.Exception clsException)
            {
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.SEVERE, clsException.Message);
            }
            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;
        }


        #region RefreshNodes

        /// <summary>
        /// Updates each node with new data, if data is changed
        /// </summary>
        /// <param name="node"></param>
        private void RefreshIndividualNodes(Telerik.WinControls.UI.RadTreeNode node)
        {
            try
            {
                if (node != null)
                {
                    DiagNodeProperties dp = node.Tag as DiagNodeProperties;
                    if (dp != null && dp.BlnValueChanged)
                    {
                        switch (ObjControlType)
                        {
                            case DiagnosisControlType.Overview:
                                dp.SetMessageNodesForOverview();
                                break;
                            case DiagnosisControlType.OverviewSimulation:
                                dp.SetMessageNodesForOverviewSimulation();
                                break;
                        }
                    }
                    if (node.Nodes.Count == 0)
                    {
                        return;
                    }

                    _nodeCol = new System.Collections.Generic.List<Telerik.WinControls.UI.RadTreeNode>();
                    _nodeCol.AddRange(node.Nodes);
                    foreach (Telerik.WinControls.UI.RadTreeNode chnode in _nodeCol)
                    {
                        if (chnode.Tag != null)
                        {
                            RefreshIndividualNodes(chnode);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, ex.Message);
            }
        }

        #endregion

        #region Timer for DiagnosisTree updates

        /// <summary>
        /// Function to set timer enable/disable 
        /// </summary>
        /// <param name="enable"></param>
        private void EnableTimer(bool enable)
        {
            if (enable)
            {
                if (_tmrDiagTree == null)
                {
                    _tmrDiagTree = new System.Timers.Timer();
                    _tmrDiagTree.Interval = 10000;
                    _tmrDiagTree.Elapsed += TmrDiagTreeElapsed;
                    _tmrDiagTree.SynchronizingObject = this;
                    _tmrDiagTree.Start();
                }
                _tmrDiagTree.Enabled = true;
            }
            else if (null != _tmrDiagTree)
            {
                try
                {
                    _tmrDiagTree.Enabled = false;
                    _tmrDiagTree.Dispose();
                    _tmrDiagTree = null;
                }
                catch (System.Exception ex)
                {
                    DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.SEVERE, ex.Message);
                }
            }
        }

        /// <summary>
        /// Timer event to refresh root node.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TmrDiagTreeElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (tvwDiagnosisSettings.Nodes.Count > 0 && tvwDiagnosisSettings.Nodes[0] != null)
            {
                RefreshIndividualNodes(tvwDiagnosisSettings.Nodes[0]);
            }
        }
        #endregion

        #endregion

        #region SetAppletItemManager Method

        /// <summary>
        /// Sets the Applet Item Manager object
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                if (_objDtgItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_FAILURE;
                }

                if (_objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DTG_TYPE_INT32, "&&private&&DiagnosisStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_SVITEM_GLOBAL) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Failed to register &&private&&DiagnosisStatus");
                }
                EnableTimer(true);
                return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;
            }
            catch (System.NullReferenceException nullEx)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Exception Occured in DiagTree:" + nullEx.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Stack Trace :" + nullEx.StackTrace);
            }
            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_FAILURE;
        }
        #endregion

        #region Show Method

        /// <summary>
        /// IView Show function
        /// </summary>
        /// <returns></returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_RESULT_SUCCESS;
        }
        #endregion

        #region IResource Members
        /// <summary>
        /// Get the icon from resource file
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string resourceId)
        {
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// Get the image from the resource file
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string resourceId)
        {
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Get the name from the resource file
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string resourceId)
        {
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Indicate whether this Applet is launched from Easy Setup or Navigation Tree
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// Is launched from MDI mode
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {

            }
        }

        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {

        }

        /// <summary>
        /// It updates the data state depending upon the control states.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {

        }
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion

        #region IRegUnregister Members

        bool DRAVEVIO.DTM500.Library.IRegUnregister.CommitParameterChange()
        {
            Change(false);
            return true;
        }

        DRAVEVIO.DTM500.Library.DataState DRAVEVIO.DTM500.Library.IRegUnregister.ControlDataChanged()
        {
            return ObjDataStateValue;

        }

        bool DRAVEVIO.DTM500.Library.IRegUnregister.DiscardParameterChange()
        {
            Change(true);
            return true;
        }

        bool DRAVEVIO.DTM500.Library.IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        DRAVEVIO.DTM500.Library.GeneralCodes DRAVEVIO.DTM500.Library.IRegUnregister.Register(DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager, DRAVEVIO.DTM500.Library.IResource parent)
        {
            return DRAVEVIO.DTM500.Library.GeneralCodes.GENERAL_CODE_SUCCESS;
        }

        DRAVEVIO.DTM500.Library.GeneralCodes DRAVEVIO.DTM500.Library.IRegUnregister.UnRegister()
        {
            return DRAVEVIO.DTM500.Library.GeneralCodes.GENERAL_CODE_SUCCESS;
        }
        #endregion

        #region DiagnosisTree Visible Changed Event
        private void DiagnosisTreeVisibleChanged(object sender, System.EventArgs e)
        {
            //Enable/Disable the timer when user-control is visible/invisible respectively.
            EnableTimer(this.Visible);
        }
        #endregion

        #region DiagnosisTree Enabled Changed Event
        private void DiagnosisTreeEnabledChanged(object sender, System.EventArgs e)
        {
            if (tvwDiagnosisSettings.Enabled)
            {

                tvwDiagnosisSettings.InvalidateLayout();
            }

            //Activating updation for images associated with root node. 
            FireTimerEvent();
        }

        internal void FireTimerEvent()
        {
            if (this.Enabled && this.Visible)
            {
                if (this.InvokeRequired)
                {
                    //Index changed event is fired from non-UI thread.
                    System.Windows.Forms.MethodInvoker method = () => TmrDiagTreeElapsed(null, null);
                    this.BeginInvoke(method);
                }
                else
                {
                    //Already running in the UI thread
                    TmrDiagTreeElapsed(null, null);
                }
            }
        }
        #endregion

        #region DiagnosisTree Mouse Up Event

        private void TvwDiagnosisSettingsNodeMouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            //It is handle only on the Simulation checked node change.
            if (ObjControlType == DiagnosisControlType.OverviewSimulation)
            {
                ClearCheckNodes(tvwDiagnosisSettings.Nodes[0]);//To avoid the recurses.
                if (e.Node.Nodes.Count == 0)
                {
                    e.Node.Checked = true;//Again Checked as it is case of last clear
                }
            }
        }

        /// <summary>
        /// Clear checked nodes if any.
        /// </summary>
        /// <param name="radTreeNode">Root node</param>
        private void ClearCheckNodes(Telerik.WinControls.UI.RadTreeNode radTreeNode)
        {
            foreach (Telerik.WinControls.UI.RadTreeNode node in radTreeNode.Nodes)
            {
                node.Checked = false;
                //Handle of changed state on clear of  checked node as care of modified images.
                if (node.SelectedImageIndex == (int)ImageListIconIndex.Modified)
                {
                    node.ImageIndex = (int)ImageListIconIndex.Ok;
                    node.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                    if (node.Tag !=  null)
                    {
                        ((DiagNodeProperties)node.Tag).InitialCheckState = false;
                    }
                }

                if (node.Nodes.Count > 0)
                {
                    ClearCheckNodes(node);
                }
            }
        }

        #endregion

        #region DiagnosisTree Dispose method

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (_objDtgItems != null)
                {
                    _objDtgItems.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
                #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisTree));
            this.gbxDiagTree = new System.Windows.Forms.GroupBox();
            this.tvwDiagnosisSettings = new Telerik.WinControls.UI.RadTreeView();
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.gbxDiagTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwDiagnosisSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxDiagTree
            // 
            this.gbxDiagTree.Controls.Add(this.tvwDiagnosisSettings);
            this.gbxDiagTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDiagTree.Location = new System.Drawing.Point(0, 0);
            this.gbxDiagTree.Name = "gbxDiagTree";
            this.gbxDiagTree.Size = new System.Drawing.Size(546, 288);
            this.gbxDiagTree.TabIndex = 0;
            this.gbxDiagTree.TabStop = false;
            this.gbxDiagTree.Text = "DTM_DIAGTREE";
            // 
            // tvwDiagnosisSettings
            // 
            this.tvwDiagnosisSettings.AccessibleName = "RadTreeView";
            this.tvwDiagnosisSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.tvwDiagnosisSettings.AllowDefaultContextMenu = false;
            this.tvwDiagnosisSettings.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tvwDiagnosisSettings.CheckBoxes = true;
            this.tvwDiagnosisSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwDiagnosisSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwDiagnosisSettings.ImageList = this.imglstIcons;
            this.tvwDiagnosisSettings.Location = new System.Drawing.Point(3, 16);
            this.tvwDiagnosisSettings.Name = "tvwDiagnosisSettings";
            this.tvwDiagnosisSettings.ShowExpandCollapse = false;
            this.tvwDiagnosisSettings.ShowLines = true;
            this.tvwDiagnosisSettings.Size = new System.Drawing.Size(540, 269);
            this.tvwDiagnosisSettings.TabIndex = 0;
            this.tvwDiagnosisSettings.Text = "radTreeView1";
            this.tvwDiagnosisSettings.ThemeName = "ApplicationDefault";
            this.tvwDiagnosisSettings.TriStateMode = true;
            this.tvwDiagnosisSettings.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.TvwDiagnosisSettingsNodeMouseUp);
            this.tvwDiagnosisSettings.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.TvwDiagnosisSettingsNodeCheckedChanged);
            this.tvwDiagnosisSettings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TvwDiagnosisSettingsMouseMove);
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "Blank.ico");
            this.imglstIcons.Images.SetKeyName(1, "value is changed by user.ico");
            this.imglstIcons.Images.SetKeyName(2, "device ok.ico");
            this.imglstIcons.Images.SetKeyName(3, "device off specification.ico");
            this.imglstIcons.Images.SetKeyName(4, "device under test.ico");
            this.imglstIcons.Images.SetKeyName(5, "device maintenance required.ico");
            this.imglstIcons.Images.SetKeyName(6, "device failure.ico");
            // 
            // DiagnosisTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.gbxDiagTree);
            this.Name = "DiagnosisTree";
            this.Size = new System.Drawing.Size(546, 288);
            this.VisibleChanged += new System.EventHandler(this.DiagnosisTreeVisibleChanged);
            this.Resize += new System.EventHandler(this.DiagnosisTreeResize);
            this.EnabledChanged += new System.EventHandler(this.DiagnosisTreeEnabledChanged);
            this.gbxDiagTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwDiagnosisSettings)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbxDiagTree;
        private System.Windows.Forms.ImageList imglstIcons;
        private Telerik.WinControls.UI.RadTreeView tvwDiagnosisSettings;

        #endregion
    }
}
