using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace SELTARO.Src.BurstMessages
{
    /// <summary>
    /// The items of one burst message. BurstMessage3 names the items of the third message (a final
    /// 2: BURST_COMMAND_OBJ2, BURST_VARIABLES_CODE02, UPDATE_PERIOD_OBJ_DIS2, ...); the first
    /// message's items have no final digit and the second's end in 1 (see BurstSettingConstants).
    /// So the first two messages are BurstMessage3 on items renamed here.
    /// </summary>
    internal sealed class BurstMessageItems : DTGSVItems
    {
        private readonly string _strSuffix;

        internal BurstMessageItems(IAppletItemManager clsAppletItemManager, int lViewHandle, BurstMessage3 burstMessage)
            : base(clsAppletItemManager, lViewHandle)
        {
            _strSuffix = Suffix(burstMessage);
        }

        /// <summary>
        /// Item suffix of the message the view shows: none for message 1, 1 for message 2, 2 for message 3
        /// </summary>
        private static string Suffix(Control burstMessage)
        {
            return burstMessage is BurstMessage1 ? string.Empty : burstMessage is BurstMessage2 ? "1" : "2";
        }

        /// <summary>
        /// The name of a message 3 item for this message; other items keep their name
        /// </summary>
        private static string ItemOfMessage(string itemName, string suffix)
        {
            return itemName != null && itemName.EndsWith("2") ? itemName.Substring(0, itemName.Length - 1) + suffix : itemName;
        }

        /// <summary>
        /// The message 3 name of one of this message's items, as BurstMessage3 compares it
        /// </summary>
        internal string ItemOfMessage3(string itemName)
        {
            return itemName.EndsWith(_strSuffix) ? itemName.Substring(0, itemName.Length - _strSuffix.Length) + "2" : itemName;
        }

        /// <summary>
        /// Points the controls of a burst message view (and of its groups) at the items of its message
        /// </summary>
        internal static void ApplyItems(Control burstMessage, Control parent)
        {
            string suffix = Suffix(burstMessage);
            foreach (Control control in parent.Controls)
            {
                DTGLblCmbUnit combo = control as DTGLblCmbUnit;
                DTGLabelTextUnit text = control as DTGLabelTextUnit;
                if (combo != null)
                {
                    combo.ObjectNameCombo = ItemOfMessage(combo.ObjectNameCombo, suffix);
                }
                else if (text != null)
                {
                    text.ObjectNameText = ItemOfMessage(text.ObjectNameText, suffix);
                    text.ObjectNameUnit = ItemOfMessage(text.ObjectNameUnit, suffix);
                }
                else
                {
                    ApplyItems(burstMessage, control);
                }
            }
        }

        /// <summary>
        /// The caption of the message's group: BURSTMESSAGE1 or BURSTMESSAGE2
        /// </summary>
        internal static void ApplyCaption(Control burstMessage, IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                burstMessage.Controls["grpburstMessage1"].Text = objAlwaysView.LoadResString("BURSTMESSAGE" + (Suffix(burstMessage).Length + 1));
            }
        }

        public new DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType)
        {
            return base.Register(dataType, ItemOfMessage(itemName, _strSuffix), shadow, itemType);
        }

        public new DTGSVItem GetItemByName(string itemName)
        {
            return base.GetItemByName(ItemOfMessage(itemName, _strSuffix));
        }

        public new object GetItemCurrentValue(string itemName)
        {
            return base.GetItemCurrentValue(ItemOfMessage(itemName, _strSuffix));
        }

        public new object GetItemCurrentValue(string itemName, bool shadow)
        {
            return base.GetItemCurrentValue(ItemOfMessage(itemName, _strSuffix), shadow);
        }

        public new GeneralCodes GetItemCurrentUIntValue(string itemName, ref int value)
        {
            return base.GetItemCurrentUIntValue(ItemOfMessage(itemName, _strSuffix), ref value);
        }

        public new GeneralCodes PutItemValue(string itemName, object value)
        {
            return base.PutItemValue(ItemOfMessage(itemName, _strSuffix), value);
        }
    }
}
