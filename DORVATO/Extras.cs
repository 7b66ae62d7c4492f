/*
 * Provides a Windows Forms control, hosted as a DTM ActiveX control, that shows a navigation tree
 * and three stacked child panels (device reset, factory settings, totalizer) and displays one of
 * them at a time. Init obtains the always-view and the applet item manager from the DTM, starts
 * the form and then runs the GUI setup on the UI thread. SetAppletItemManagRef builds the shared
 * SV item wrapper and a sequence manager, and hands the sequence manager to every child panel.
 * NotifyChanged reacts to lock, connect and prepare-to-release items and forwards other items to
 * their own events or sequences. Destroy and PrepareToRelease both end in Cleanup, which a
 * disposed flag guards.
 */
using System.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using System.Xml;


namespace DORVATO {

    /// <summary>
    /// Implements the DTM control, view, resource and context-help contracts in one control, so the
    /// host and the applet item manager call into the same instance.
    /// </summary>
    public sealed class Extras : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp {
        #region Local constants

        /// <summary>
        /// Used as the source tag in every DebugTrace entry and in the error dialogs raised from
        /// this control.
        /// </summary>
        private const string StrComponentName = "Extras";

        #endregion



        #region local variables
        /// <summary>
        /// Created in SetAppletItemManagRef and set to null in Cleanup or Dispose. Handlers that
        /// run after that point throw NullReferenceException, and several of them catch it.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Holds the DTM only when it implements IFDTManagerCallback. Cleanup sets it to null, so
        /// audit trail forwarding needs Init to have run and Cleanup not to have run.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        private IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
        /// <summary>
        /// Stored only after Init has registered the view and started the form. CloseActivex and
        /// the About request both use it.
        /// </summary>
        private string _strInvokeID;
        private bool _blnDisposed;
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// These three handles start at -1. RegisterObjects fills them through ref parameters, and
        /// AboutToolStripMenuItemClick writes through them. If a registration fails, its handle
        /// stays at -1.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        private int _intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Holds this control as an IView because InvokeSVAppletRegisterView and fncStartFormbyRef
        /// take the view by ref.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// The tree node currently shown in bold. ShowControl sets this node back to regular before
        /// it bolds a new one. A click on the root selects this node again.
        /// </summary>
        private RadTreeNode _objLastSelectedNode = null;
        private IDlgHelp objHelp;
        private DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Refreshed from the "&amp;&amp;private_Fdt&amp;&amp;Locked" item by ApplyUserAccess and
        /// NotifyChanged, and passed on to every child panel.
        /// </summary>
        private bool _blnFdtLocked;
        private bool _blnIsConnected;
        /// <summary>
        /// Starts at 1173. ShowControl changes it for each panel, and ContextHelpID returns the
        /// current value.
        /// </summary>
        private int _intContextHelpId = 1173;
        #endregion



        #region Constructor
        /// <summary>
        /// The navigation and identification menu items start checked while the tree panel starts
        /// collapsed. LoadTreeNodes opens the panel later, but only if the tree has child nodes.
        /// </summary>
        public Extras() {
            InitializeComponent();

            //Tool Strip Menu Items initialization
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click +=
                ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click +=
                HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            // Keeps the tree hidden until LoadTreeNodes finds at least one child node under the
            // root.
            splitContainer1.Panel1Collapsed = true;


            //Hide the Menu Items and Default tool bar Items
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;



            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;

            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;


            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;

            // Created once and reused by every help request.
            objHelp = new DlgHelp();

            // F1 help goes to the same handler as the menu item and the header button. The method
            // group conversion accepts HelpEventArgs because it derives from EventArgs.
            HelpRequested += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click +=
                CloseToolStripMenuItemClick;



            // The print button and the print menu item share one handler.
            dtgHeaderBar1.PrintButtonClick += DTGHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DTGHeaderBar1PrintButtonClick;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Creates a new print view on each click and registers it with the applet item manager.
        /// The view is shown only if registration returns GC_OK. The manager is set in
        /// SetAppletItemManagRef, so this needs that call to have run first.
        /// </summary>
        private void DTGHeaderBar1PrintButtonClick(object sender, EventArgs e) {
            IView objView = new DTMPrintView();
            GeneralCodes lRetCode = _objAppletItemManager.fncRegisterView(objView);
            if (lRetCode == GeneralCodes.GC_OK) {
                objView.Show();
            }
        }
        /// <summary>
        /// Translates the header label by passing its current text as the resource key, then lets
        /// each child panel load its own strings. The culture-changed event runs this again.
        /// </summary>
        private void ApplyResources() {
            if (_objAlwaysView == null)
                return;
            lblWindowName.Text = _objAlwaysView.LoadResString(lblWindowName.Text);
            objDeviceReset1.ApplyResources(_objAlwaysView);
            objLoadFactorySettings1.ApplyResources(_objAlwaysView);
            objExtrasTotalizer1.ApplyResources(_objAlwaysView);
        }

        /// <summary>
        /// Sets the defaults first: print enabled, save enabled unless the DTM is locked. The user
        /// level can then only tighten them. For example, USER_READ on an unlocked DTM still
        /// disables save and the to-device button. USER_NO_ACCESS also disables print. Other levels
        /// keep the defaults. The lock flag is read with the frame culture's number format.
        /// </summary>
        private void ApplyUserAccess() {
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !_blnFdtLocked;
            switch (_objAlwaysView.UserLevel) {
                case SV4USER.USER_READ:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.USER_NO_ACCESS:
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }
            // Each child panel applies the same lock state to its own controls.
            objDeviceReset1.ApplyUserAccess(_blnFdtLocked);
            objLoadFactorySettings1.ApplyUserAccess(_blnFdtLocked);
            objExtrasTotalizer1.ApplyUserAccess(_blnFdtLocked);
        }


        /// <summary>
        /// Discards pending edits in the control item handler before asking the SV items to close
        /// this ActiveX instance by its invoke ID.
        /// </summary>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e) {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Writes three private FDT items in turn: the invoke ID, the About view's type name, and
        /// the operation string. Each write is independent. A failure shows an error dialog, and
        /// the remaining writes still run.
        /// </summary>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e) {

            GeneralCodes lRetcode = _objAppletItemManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);

            if (lRetcode != GeneralCodes.GC_OK) {

                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.DIAG_ERROR, _objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            lRetcode = _objAppletItemManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");

            if (lRetcode != GeneralCodes.GC_OK) {

                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.DIAG_ERROR, _objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            lRetcode = _objAppletItemManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");

            if (lRetcode != GeneralCodes.GC_OK) {

                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.DIAG_ERROR, _objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e) {
            ShowHeaderBar();
        }

        /// <summary>
        /// Copies the menu item's checked state to the header bar's identification button, then
        /// recomputes the header layout.
        /// </summary>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e) {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked) {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Picks the header layout from two menu states. Toolbar and identification both checked
        /// sets ShowMenuAndIdent to false. Toolbar checked with identification unchecked sets
        /// ShowMenuAndTool. Toolbar unchecked with identification unchecked sets ShowOnlyMenuBar.
        /// Toolbar unchecked with identification checked sets ShowMenuAndIdent to true. A toolbar
        /// state of Indeterminate counts as unchecked.
        /// </summary>
        private void ShowHeaderBar() {

            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked) {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked) {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked) {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Works in the opposite direction to IdentficationToolStripMenuItemClick: it copies the
        /// header button state back to the menu item so the two stay in step.
        /// </summary>
        private void DTGHeaderBar1HeaderClick(object sender, EventArgs e) {
            if (dtgHeaderBar1.CheckIdentificationButton) {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Toggles the navigation tree panel and keeps the header bar's navigation button matching
        /// the menu item.
        /// </summary>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e) {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked) {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
            }
            else {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// If the help file name is empty, logs it and shows nothing. Otherwise opens the help with
        /// this control as owner and the always-view's country code.
        /// </summary>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e) {

            string strHelpFile = _objSvItems.FetchHelpFileName();

            if (strHelpFile.Length == 0) {
                DebugTrace.LogError(StrComponentName, "No Help file specified");
                return;
            }

            objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strHelpFile);
        }

        /// <summary>
        /// Returns at once once disposed, so Destroy and PrepareToRelease can both call it. If a
        /// NullReferenceException escapes before the flag is set, _blnDisposed stays false and a
        /// later call runs the steps again.
        /// </summary>
        private void Cleanup() {
            try {
                if (_blnDisposed) return;

                if (dtgCtrlItemHandler1 != null) {
                    dtgCtrlItemHandler1.UnRegister();
                }



                if (_objSvItems != null) {
                    // The child panels are unregistered through _objAppletItemManager, while this
                    // view is unregistered through the manager held by _objSvItems.
                    _objAppletItemManager.fncUnRegisterView(objDeviceReset1);
                    _objAppletItemManager.fncUnRegisterView(objLoadFactorySettings1);
                    _objAppletItemManager.fncUnRegisterView(objExtrasTotalizer1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }


                // Dropping these references makes later handler calls throw
                // NullReferenceException, which they catch and log or route to CloseOnError.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            } catch (NullReferenceException ex) {
                DebugTrace.LogError(StrComponentName, ex.Message);
            } finally {
                // Runs only if _objSvItems is still set, which happens when an exception stopped
                // the try block before it was set to null.
                if (_objSvItems != null) {
                    _objAppletItemManager.fncUnRegisterView(objDeviceReset1);
                    _objAppletItemManager.fncUnRegisterView(objLoadFactorySettings1);
                    _objAppletItemManager.fncUnRegisterView(objExtrasTotalizer1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }

        }

        /// <summary>
        /// Hides all three panels, then shows the one named by resourceID and sets its help ID. For
        /// example, "DTM_EXTRAS_LOAD_FACTORY_SETTINGS" shows the factory settings panel and sets
        /// the help ID to 1180. An unknown ID leaves every panel hidden, the help ID unchanged, and
        /// the header holding only the reset text and the separator.
        /// </summary>
        private void ShowControl(string resourceID) {
            try {
                objDeviceReset1.Visible = false;
                objLoadFactorySettings1.Visible = false;
                objExtrasTotalizer1.Visible = false;
                // The header always starts with the localized reset text and separator, and the
                // chosen section's text is appended after them.
                string strHeader = _objAlwaysView.LoadResString("DTM_RESET") + " " + _objAlwaysView.LoadResString("DTM_SEPERATOR");

                if (resourceID.Equals("DTM_EXTRAS_RESET_DEVICE")) {
                    strHeader += _objAlwaysView.LoadResString("DTM_EXTRAS_RESET_DEVICE");
                    objDeviceReset1.Visible = true;
                    _intContextHelpId = 1173;
                } else if (resourceID.Equals("DTM_EXTRAS_LOAD_FACTORY_SETTINGS")) {
                    strHeader += _objAlwaysView.LoadResString("DTM_EXTRAS_LOAD_FACTORY_SETTINGS");
                    objLoadFactorySettings1.Visible = true;
                    _intContextHelpId = 1180;
                } else if (resourceID.Equals("PRM_TOTALIZER")) {
                    strHeader += _objAlwaysView.LoadResString("PRM_TOTALIZER");
                    objExtrasTotalizer1.Visible = true;
                    _intContextHelpId = 1173;
                }
                lblWindowName.Text = strHeader;

                // Only the root's direct children are searched. A node matches when its text
                // equals the localized text of resourceID, so tree labels and resource strings
                // must agree.
                foreach (RadTreeNode objNode in resetTree.Nodes[0].Nodes) {
                    if (objNode.Text.Equals(_objAlwaysView.LoadResString(resourceID))) {
                        if (_objLastSelectedNode != null) {
                            _objLastSelectedNode.Font = new Font(_objLastSelectedNode.Font, FontStyle.Regular);
                        }
                        _objLastSelectedNode = objNode;
                        // The new font is built from the control's font, not the node's, so the
                        // selected node becomes bold while earlier ones go back to regular.
                        _objLastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
                        resetTree.InvalidateLayout();
                        break;
                    }
                }
            } catch (NullReferenceException ex) {
                CloseOnError(ex);
            }
        }


        /// <summary>
        /// A MouseUp on the root node, recognized by its localized text and the absence of a
        /// parent, selects the last panel node again, so the root never stays as the selection.
        /// </summary>
        private void ResetTreeNodeMouseUp(object sender, RadTreeViewMouseEventArgs e) {
            //Check whether the  Node is Root Node.This is Used when we are scrolling 
            //in the listBox control,during that time we will get the Mouse Up event.
            try {
                if (e.Node.Text.Equals(_objAlwaysView.LoadResString("DTM_RESET"), StringComparison.InvariantCultureIgnoreCase) && (e.Node.GetParentByDepth(e.Node.Level - 1) == null)) {
                    _objLastSelectedNode.Selected = true;
                    return;
                }


                // Only nodes with a Tag lead to a panel, and the Tag's string is the resource ID
                // that ShowControl matches.
                if (e.Node.Tag == null) {
                    return;
                }

                ShowControl(e.Node.Tag.ToString());
            } catch (NullReferenceException ex) {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Shows a critical error, closes the control through the same path as the Close button,
        /// then logs the exception message and stack trace. The dialog needs _objDlg and
        /// _objAlwaysView to be set.
        /// </summary>
        private void CloseOnError(NullReferenceException ex) { 
            _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.DIAG_CRITICAL_ERROR, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            this.DTGButtonControl1CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(StrComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// Wired to Button2 of the button bar. A NullReferenceException, for example after Cleanup,
        /// is logged and otherwise ignored.
        /// </summary>
        private void DTGButtonControl1CancelButtonClick(object sender, EventArgs e) {
            try {
                dtgCtrlItemHandler1.DiscardDataChanges();
                _objSvItems.CloseActivex(_strInvokeID);
            } catch (NullReferenceException ex) {
                DebugTrace.LogError(StrComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Header navigation button click: copies the button state to the menu item and opens or
        /// collapses the tree panel to match.
        /// </summary>
        private void DTGHeaderBar1NavigationClick(object sender, EventArgs e) {
            if (dtgHeaderBar1.CheckNavigationButton) {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Reapplies the translated strings whenever the always-view reports a culture change.
        /// </summary>
        private void ObjAlwaysViewCultureChanged(object sender, CustomEventArgs e) {
            ApplyResources();
        }

        /// <summary>
        /// ApplyUserAccess needs _objSvItems and the always-view. LoadTreeNodes runs last because
        /// it ends in ShowControl, which sets the header text that ApplyResources would otherwise
        /// overwrite.
        /// </summary>
        private void PerformGUIOperations() {
            ApplyResources();
            RegisterEvent();
            ApplyUserAccess();
            LoadTreeNodes();
        }

        /// <summary>
        /// If the always-view was never obtained, the subscription throws. The exception is logged
        /// and setup continues.
        /// </summary>
        private void RegisterEvent() {
            try {
                _objAlwaysView.CultureChanged += ObjAlwaysViewCultureChanged;
            } catch (NullReferenceException ex) {
                DebugTrace.LogError(StrComponentName, "NullReferenceException in RegisterEvent");
                DebugTrace.LogError(StrComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }



        /// <summary>
        /// Builds the tree from the "Reset" path with "DTM_RESET" as the root text key. With no
        /// root node it returns without calling ShowControl, so no panel is chosen. With a root,
        /// the device reset panel is always shown first.
        /// </summary>
        private void LoadTreeNodes() {
            TreeHelper.MakeTree(ref resetTree, //Tree view to add Nodes
                                "Reset", //Xml path
                                "DTM_RESET"); //Root Node Text

            if (resetTree.Nodes.Count == 0) {
                //Id no nodes found
                return;
            }


            // The root node is bold from the start, alongside whichever child ShowControl later
            // makes bold.
            resetTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);

            // The first child is selected, the navigation button enabled and the tree panel opened
            // only when the root has children.
            if (resetTree.Nodes[0].Nodes.Count > 0) {
                resetTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true; //Nodes found,Enable the navigation button
                splitContainer1.Panel1Collapsed = false; //Nodes found,Show the navigation button
                resetTree.ExpandAll(); //Expand the nodes,By default we will expand all the nodes
            }
            ShowControl("DTM_EXTRAS_RESET_DEVICE");
        }

        /// <summary>
        /// Registers three private FDT items against this view and stores each handle through ref
        /// for the About request. A failed registration shows a DIAG_BREAK dialog naming the item,
        /// and the next item is still tried.
        /// </summary>
        private void RegisterObjects(int viewHandle) {

            GeneralCodes lRetCode;

            //FDT_InvokeId
            //Activex control try to register this parameter
            lRetCode = _objAppletItemManager.fncRegisterViewAtAppletItem(
                                    "&&private_FDT&&FDT_InvokeId",
                                    false,
                                    viewHandle,
                                    ref _intFDTInvokeIdHdl,
                                    0,
                                    0);

            if (lRetCode != GeneralCodes.GC_OK) {
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.DIAG_BREAK, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");

            } else {

                //It says,if we have registered an Applet item inside the activex,
                //while closing the activex we must unregister it.
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTInvokeIdHdl, false);
            }
            lRetCode = _objAppletItemManager.fncRegisterViewAtAppletItem(
                                    "&&private_FDT&&ActiveX_Viewname",
                                    false,
                                    viewHandle,
                                    ref _intFDTActiveXViewNameHdl,
                                    0,
                                    0);

            if (lRetCode != GeneralCodes.GC_OK) {
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.DIAG_BREAK, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");

            } else {

                //It says,if we have registered an Applet item inside the activex,
                //while closing the activex we must unregister it.
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTActiveXViewNameHdl, false);
            }
            lRetCode = _objAppletItemManager.fncRegisterViewAtAppletItem(
                                    "&&private_FDT&&FDT_Operation",
                                    false,
                                    viewHandle,
                                    ref _intFDTOperationHdl,
                                    0,
                                    0);

            if (lRetCode != GeneralCodes.GC_OK) {
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.DIAG_BREAK, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");

            } else {

                //It says,if we have registered an Applet item inside the activex,
                //while closing the activex we must unregister it.
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTOperationHdl, false);
            }
        }
        #endregion

        #region IView Memebers
        /// <summary>
        /// Always reports success after Cleanup.
        /// </summary>
        ViewResult IView.Destroy() {
            Cleanup();
            return ViewResult.VR_OK;
        }

        /// <summary>
        /// Hiding needs no work here, so it just reports success.
        /// </summary>
        ViewResult IView.Hide() {
            return ViewResult.VR_OK;
        }

        /// <summary>
        /// Skips notifications with no data and changes that come from outside, then looks up the
        /// item by handle and dispatches on its name. An unknown handle returns
        /// VR_INVALID_CONTROL_HANDLE.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle,
                                       bool bShadowValue,
                                       int lStateInfo, int lUserlong) {
            ViewResult retCode;

            try {

                // No-data is compared for exact equality, so a value that combines it with other
                // flags falls through to the bit tests below.
                if (lStateInfo == (int)NotifyInfo.AI_CHANGED_NODATA) {  //Dummy Notification
                    return ViewResult.VR_OK;
                }
                if ((lStateInfo & (int)NotifyInfo.AI_CHANGED_FROM_OUTSIDE) != 0) {
                    return ViewResult.VR_OK;
                }

                if ((lStateInfo & (int)NotifyInfo.AI_CHANGED_OUTSIDE_AS_CALLED) != 0) {
                    return ViewResult.VR_OK;
                }


                //Find the applet item for the particular applet handle
                DTGSVItem objAppletItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                // VR_INVALID_CONTROL_HANDLE is the only failure result this method returns.
                // Exceptions still end in VR_OK.
                if (objAppletItem == null) {
                    return ViewResult.VR_INVALID_CONTROL_HANDLE;
                }



                object objValue = _objSvItems.GetItemCurrentValue(objAppletItem);
                switch (objAppletItem.ItemName) {
                    // Updates the lock flag. ApplyUserAccess then reads the item again and updates
                    // every menu item and child panel.
                    case "&&private_Fdt&&Locked":
                        _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        ApplyUserAccess();
                        break;

                    // Both prepare-to-release items act the same way: a true value closes this
                    // ActiveX instance, and false does nothing.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        var blnCommState = Convert.ToBoolean(objValue, _objAlwaysView.CurrentFrameCulture);
                        if (blnCommState) {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    // The value is converted to Int16 and cast to ConnectState. Only CS_ONLINE
                    // enables the view. The notification can arrive off the UI thread, so Enabled
                    // is set through BeginInvoke in that case.
                    case "&&private&&Connect":
                        ConnectState connectState = (ConnectState) Convert.ToInt16(objValue, _objAlwaysView.CurrentFrameCulture);
                        _blnIsConnected = (connectState == ConnectState.CS_ONLINE);
                        if (InvokeRequired) {
                            // The delegate reads _blnIsConnected when it runs, not when it is
                            // queued.
                            MethodInvoker objInvoker = delegate { EnableDisableView(_blnIsConnected); };
                            BeginInvoke(objInvoker);
                        } else {
                            EnableDisableView(_blnIsConnected);
                        }
                        break;
                    // API items raise their own event with the value and the state flags. SEQ
                    // items go to the sequence whose identifier equals the item name, if there is
                    // one. Other item types are ignored.
                    default:
                        switch (objAppletItem.ItemType) {
                            case DTGSVItemType.API:
                                //call the event parameter method for the specified applet item
                                objAppletItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                                break;
                            case DTGSVItemType.SEQ:
                                DTGSequence objSequence = _objSequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                                if (objSequence != null) {
                                    //call the event sequence method for the specified applet item
                                    objSequence.RaiseEvent(objAppletItem.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;

                }


                retCode = ViewResult.VR_OK;
            } catch (Exception ex) {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Error, ex.Message);
                retCode = ViewResult.VR_OK;
            }
            return retCode;
        }
        /// <summary>
        /// Disabling the whole control also disables the tree and all child panels while the device
        /// is offline.
        /// </summary>
        private void EnableDisableView(bool value) {
            this.Enabled = value;
        }
        /// <summary>
        /// Builds the SV item wrapper and a sequence manager, gives that sequence manager to all
        /// three child panels, and registers each panel as a view. This happens before
        /// RegisterFDTItems, so a failure there returns VR_NOK with the panels already registered.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
                    IAppletItemManager clsAppletItemManager) {


            ViewResult lRetCode = ViewResult.VR_NOK;

            //Register the service objects required for SV4 communication.
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // The dialog service is a shared instance and is never created here.
            _objDlg = Dlg.GetInstance;
            _objAppletItemManager = clsAppletItemManager;

            _objSequenceManager = new DTGSequenceManager(_objSvItems);
            objDeviceReset1.SetSequenceManager = _objSequenceManager;
            _objAppletItemManager.fncRegisterView(objDeviceReset1);

            objLoadFactorySettings1.SetSequenceManager = _objSequenceManager;
            _objAppletItemManager.fncRegisterView(objLoadFactorySettings1);

            objExtrasTotalizer1.SetSequenceManager = _objSequenceManager;
            _objAppletItemManager.fncRegisterView(objExtrasTotalizer1);
            if (!_objSvItems.RegisterFDTItems()) {
                return lRetCode;
            }

            RegisterObjects(lViewHandle);

            // A failure to register any of the four private items is only logged, and the method
            // still returns VR_OK. The connect item is registered as UINT8, and NotifyChanged
            // reads it through Int16.
            if (_objSvItems.Register(DataTypeId.UINT8, "&&private&&Connect", false, DTGSVItemType.API) == null) {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item connect");
            }
            if (_objSvItems.Register(DataTypeId.ENUM, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.API) == null) {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item prepare to release comm");
            }
            if (_objSvItems.Register(DataTypeId.ENUM, "&&private&&PreparetoRelease", false, DTGSVItemType.API) == null) {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item prepare to release");
            }
            if (_objSvItems.Register(DataTypeId.ENUM, "&&private_Fdt&&Locked", false, DTGSVItemType.API) == null) {
                DebugTrace.LogError(StrComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }
            return ViewResult.VR_OK;
        }

        /// <summary>
        /// Showing needs no work here, so it just reports success.
        /// </summary>
        ViewResult IView.Show() {
            return ViewResult.VR_OK;
        }
        #endregion
        #region IContextHelp Members
        /// <summary>
        /// Returns the help ID of the panel ShowControl displayed last.
        /// </summary>
        int IContextHelp.ContextHelpID {
            get {
                return _intContextHelpId;
            }
        }
        #endregion
        #region IDtmActiveXControl Members
        /// <summary>
        /// Returns false when the DTM is not an IFDTManagerCallback, when view registration fails,
        /// or when starting the form fails. The invoke ID is stored only after all three succeed. A
        /// NullReferenceException goes to CloseOnError and also returns false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm) {
            try {

                // The always-view is obtained only through this callback, so a DTM without it
                // leaves _objAlwaysView null.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRetValue = false;
                IDTMStartAlwaysCallback objIdtmStartAlwaysCallBack;
                if (_objFDTManagerRef != null) {
                    objIdtmStartAlwaysCallBack = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objIdtmStartAlwaysCallBack;
                }
                _objIView = this;
                if (_objFDTManagerRef != null) {
                    blnRetValue = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!blnRetValue) {
                    DebugTrace.LogError(StrComponentName, "Returning since not registered.");
                    return false;
                }
                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes lRetCode = _objAppletItemManager.fncStartFormbyRef(ref _objIView, "DORVATO.Extras");
                if (lRetCode != GeneralCodes.GC_OK) {
                    return false;
                }

                _strInvokeID = invokeId;

                // These are set before PerformGUIOperations, which builds the tree through
                // TreeHelper.MakeTree.
                TreeHelper.ObjAlwaysView = _objAlwaysView;
                TreeHelper.ObjSvItems = _objSvItems;

                //Perform the GUI operations with the calling-thread as UI-thread

                if (InvokeRequired) {
                    BeginInvoke(new MethodInvoker(PerformGUIOperations));
                } else {
                    PerformGUIOperations();
                }

                // The size matches the one set in InitializeComponent and is applied only on the
                // UI thread.
                if (!InvokeRequired) {
                    Size = new Size(758, 644);
                }
                // The control item handler is registered last. Cleanup unregisters it and then
                // clears the field.
                dtgCtrlItemHandler1.Register(_objAppletItemManager, this);
                return true;

            } catch (NullReferenceException ex) {
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// Releases registrations through Cleanup and always reports true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease() {
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// This and the two lookups below return null before Init has set the always-view and after
        /// Cleanup has cleared it.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId) {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId) {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId) {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }


        /// <summary>
        /// Easy setup is not handled by this control, so the call does nothing.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError) {
        }

        /// <summary>
        /// Only true changes anything. It clears the header menu, hides the status bar, shows only
        /// the toolbar, and disables the device, database and identification buttons. It also hides
        /// the help button, the print button and one separator. False leaves the layout as it is.
        /// </summary>
        bool IResource.IsLaunchedfromMDI {
            set {
                //if launched from mdi/Device configuration tool
                if (value) {
                    //Clear menu
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDataBase = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }
        /// <summary>
        /// Forwards audit trail changes to the DTM. This needs Init to have stored the callback and
        /// Cleanup not to have cleared it.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo) {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter data state is not tracked here.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState) {

        }
        /// <summary>
        /// Easy setup launch needs no handling here.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp() {
        }
        #endregion





        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // _objSvItems is disposed here as well. Cleanup sets it to null, which keeps this
            // branch from disposing it a second time.
            if (disposing && (components != null)) {
                components.Dispose();

                if (_objSvItems != null) {
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Extras));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.resetTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.objLoadFactorySettings1 = new DORVATO.LoadFactorySettings();
            this.objDeviceReset1 = new DORVATO.DeviceReset();
            this.objExtrasTotalizer1 = new DORVATO.ExtrasTotalizer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resetTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = false;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DTGHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DTGHeaderBar1HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.ConnectUnchanged;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.DEV_DIAG_STAT_OK;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.TwoDataSets;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top
                         | System.Windows.Forms.AnchorStyles.Bottom
                         | System.Windows.Forms.AnchorStyles.Left
                         | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.resetTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // resetTree
            // 
            this.resetTree.AccessibleName = "RadTreeView";
            this.resetTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.resetTree.AllowDefaultContextMenu = false;
            this.resetTree.Anchor = System.Windows.Forms.AnchorStyles.Top
                         | System.Windows.Forms.AnchorStyles.Bottom
                         | System.Windows.Forms.AnchorStyles.Left
                         | System.Windows.Forms.AnchorStyles.Right;
            this.resetTree.BackColor = Color.Transparent;
            this.resetTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resetTree.BackgroundImage")));
            this.resetTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.resetTree.Location = new System.Drawing.Point(0, 0);
            this.resetTree.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.resetTree.Name = "resetTree";
            this.resetTree.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.resetTree.ShowLines = true;
            this.resetTree.Size = new System.Drawing.Size(159, 504);
            this.resetTree.TabIndex = 0;
            this.resetTree.Text = "radTreeView1";
            this.resetTree.ThemeName = "ApplicationDefault";
            this.resetTree.NodeMouseUp += this.ResetTreeNodeMouseUp;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom
                         | System.Windows.Forms.AnchorStyles.Left
                         | System.Windows.Forms.AnchorStyles.Right;
            this.dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Button3Enabled = false;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(1, 450);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = false;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 2;
            this.dtgButtonControl1.Button2Click += this.DTGButtonControl1CancelButtonClick;
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = System.Windows.Forms.AnchorStyles.Top
                         | System.Windows.Forms.AnchorStyles.Bottom
                         | System.Windows.Forms.AnchorStyles.Left
                         | System.Windows.Forms.AnchorStyles.Right;
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.objLoadFactorySettings1);
            this.pnlControls.Controls.Add(this.objDeviceReset1);
            this.pnlControls.Controls.Add(this.objExtrasTotalizer1);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 418);
            this.pnlControls.TabIndex = 1;
            // 
            // objLoadFactorySettings1
            // 
            this.objLoadFactorySettings1.AutoScroll = true;
            this.objLoadFactorySettings1.BackColor = Color.FromArgb(240, 240, 240);
            this.objLoadFactorySettings1.Location = new System.Drawing.Point(0, 0);
            this.objLoadFactorySettings1.Name = "objLoadFactorySettings1";
            this.objLoadFactorySettings1.Size = new System.Drawing.Size(588, 260);
            this.objLoadFactorySettings1.TabIndex = 2;
            // 
            // objDeviceReset1
            // 
            this.objDeviceReset1.AutoScroll = true;
            this.objDeviceReset1.BackColor = Color.FromArgb(240, 240, 240);
            this.objDeviceReset1.Location = new System.Drawing.Point(0, 0);
            this.objDeviceReset1.Name = "objDeviceReset1";
            this.objDeviceReset1.Size = new System.Drawing.Size(457, 394);
            this.objDeviceReset1.TabIndex = 0;
            // 
            // objExtrasTotalizer1
            // 
            this.objExtrasTotalizer1.AutoScroll = true;
            this.objExtrasTotalizer1.BackColor = Color.FromArgb(240, 240, 240);
            this.objExtrasTotalizer1.Location = new System.Drawing.Point(0, 0);
            this.objExtrasTotalizer1.Name = "objExtrasTotalizer1";
            this.objExtrasTotalizer1.TabIndex = 3;
            this.objExtrasTotalizer1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblWindowName.Location = new System.Drawing.Point(18, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(168, 16);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "DTM_EXTRAS_RESET";
            // 
            // Extras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Extras";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resetTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer container for components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private Panel panel1;
        /// <summary>
        /// Tree filled by LoadTreeNodes. Its child nodes carry the resource IDs that ShowControl
        /// uses.
        /// </summary>
        private RadTreeView resetTree;
        /// <summary>
        /// Hidden helper registered at the end of Init. CloseToolStripMenuItemClick and the Close
        /// button call it to discard pending edits.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        /// <summary>
        /// The three panels sit at the same location inside pnlControls, and ShowControl keeps
        /// exactly one of them visible for a known resource ID.
        /// </summary>
        private DeviceReset objDeviceReset1;
        private Panel pnlControls;
        private DTGButtonControl dtgButtonControl1;
        private Panel panel2;
        private Label lblWindowName;
        /// <summary>
        /// Receives the shared sequence manager and is registered as a view in
        /// SetAppletItemManagRef.
        /// </summary>
        private LoadFactorySettings objLoadFactorySettings1;
        /// <summary>
        /// Hidden in the designer and made visible only by ShowControl for "PRM_TOTALIZER".
        /// </summary>
        private ExtrasTotalizer objExtrasTotalizer1;

    }
}
