/*
 * Single-method contract: implementers put their rule logic in the parameterless ApplyRules.
 */
using Telerik.WinControls.UI;
using System.Windows.Forms;


namespace DORVATO
{
    interface IApplyBusinessRule
    {
        void ApplyRules();
    }
}
