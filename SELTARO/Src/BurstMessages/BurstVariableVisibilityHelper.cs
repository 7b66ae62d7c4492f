using System.Windows.Forms;

namespace SELTARO.Src.BurstMessages
{
/// <summary>
/// Class to hold all the common procedures which help to
/// easily deal with all burst variable and command relationship
/// </summary>
public class BurstVariableVisibilityHelper
{
    
/// <summary>
/// Procedure to hide the unused burst variables in the burst message 
/// configuration. This procedure is used in all burst messages
/// </summary>
/// <param name="commandSelected"></param>
/// <param name="commandVariableGroupControl"></param>
/// <param name="actualForm"></param>
/// <param name="referenceGroupControl"></param>
/// <param name="referenceControl"></param>
    public static void ChangeVisualPropertyOfCommandVariables(int commandSelected, Control commandVariableGroupControl, Control actualForm, Control referenceGroupControl, Control referenceControl)
    {
        // The variable group is shown only for commands 0x09 and 0x21. The other parameters are
        // not read.
        if (commandSelected == 0x09)
        {
            commandVariableGroupControl.Visible = true;
        }
        else 
        {
            if (commandSelected == 0x21)
            {
                commandVariableGroupControl.Visible = true;
            }
            else
            {
                commandVariableGroupControl.Visible = false;
            }
        }
    }

/// <summary>
/// Convertion of Ms to Second and vice versa
/// </summary>
/// <param name="blnfromDevice"></param>
/// <param name="intValue"></param>
/// <param name="fltValue"></param>
/// <returns></returns>
    public static float ConvertionMstoS(bool blnfromDevice, int intValue, float fltValue)
    {
        // One device count equals 1/32000 s. For example, 32000 counts become 1.0 s, and 0.5 s
        // becomes 16000. In the device direction only intValue is used; in the other direction
        // only fltValue is used.
        float convertionMstoS;
        if (blnfromDevice)
        {
            convertionMstoS = (float)(0.00003125 * intValue);
        }
        else
        {
            convertionMstoS = (float)(fltValue / 0.00003125);
        }
        return convertionMstoS;
    }
}
}
