using System;
using System.Globalization;
using System.Xml;
using System.Collections;
using System.Diagnostics;


namespace TELBEZO
{
    /// <summary>
    /// Class to read the response code values from the xml.
    /// </summary>
    public class ResponseCodesReader
    {
        #region Private fields
        /// <summary>
        /// Null when the constructor returns early on an empty file name; GetDescription then
        /// throws on the null table.
        /// </summary>
        private XmlDocument objXmlDocument;
        Hashtable _htResCodValDesc;
        Hashtable htResponseCodes;

        /// <summary>
        /// Instance of AlwaysView object, used to call the LoadResString method throgh
        /// basic IAV functionalities available to the DD host
        /// </summary>
        IAlwaysView objAlwaysView;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor. 
        /// Builds the path of ResponseCode.xml, loads the xml document and reads the response codes.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="objectAlwaysView"></param>
        public ResponseCodesReader(String fileName, IAlwaysView objectAlwaysView)
        {

            if (String.IsNullOrEmpty(fileName))
            {
                return;
            }
            // The XML is looked up beside the given file: everything up to and including the last
            // backslash is kept, so a name with no backslash gives just "ResponseCode.xml".
            string filePath = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode.xml";
            this.objXmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities in the file are not fetched.
            this.objXmlDocument.XmlResolver = null;
            this.objXmlDocument.Load(filePath);
            htResponseCodes = new Hashtable();
            this.objAlwaysView = objectAlwaysView;
            LoadXML();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Method to read values from the Xml to a Hash table
        /// </summary>
        private void LoadXML()
        {
            try
            {
                XmlNodeList rootNode = this.objXmlDocument.SelectNodes("//ResponseCode");
                if (rootNode != null)
                {
                    foreach (XmlNode node in rootNode)
                    {
                        string command;
                        if (node.Attributes != null)
                        {
                            command = node.Attributes["command"].Value;
                            if (node.ChildNodes.Count > 0)
                            {
                                // A new table per command; a command with no child nodes reuses
                                // the previous command's table, or null for the first.
                                _htResCodValDesc = new Hashtable();
                                foreach (XmlNode childNode in node.ChildNodes)
                                {
                                    if (childNode.Attributes != null)
                                    {
                                        // A missing Description or value attribute throws
                                        // NullReferenceException, which ends loading; commands
                                        // read before it stay in the table.
                                        string description = childNode.Attributes["Description"].Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                        if (!String.IsNullOrEmpty(description))
                                        {
                                            // The description is resolved here and again in
                                            // GetDescription, so the stored text is passed through
                                            // LoadResString twice.
                                            description = objAlwaysView.LoadResString(description);
                                        }
                                        _htResCodValDesc.Add(childNode.Attributes["value"].Value,
                                                            description);
                                    }
                                }
                            }
                            // A duplicate command attribute throws ArgumentException, which is not
                            // caught and leaves the constructor.
                            htResponseCodes.Add(command, _htResCodValDesc);
                        }
                    }
                }
            }
            catch (XmlException Ex)
            {
                Trace.WriteLine("ResponseCodesReader-->" + Ex.Message + Ex.StackTrace);
            }
            catch (NullReferenceException Ex)
            {
                Trace.WriteLine("ResponseCodesReader-->" + Ex.Message + Ex.StackTrace);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// This function reads the response code descriptions from the xml.
        /// </summary>
        /// <param name="commandNumber"></param>
        /// <param name="responseCode"></param>
        /// <returns>response code description</returns>
        public string GetDescription(int commandNumber, int responseCode)
        {
            // Keys are the attribute strings as written, so the number is formatted with the frame
            // culture and must match that text exactly, e.g. 48 must be stored as "48".
            Hashtable htecommandNumberValues = (Hashtable)htResponseCodes[commandNumber.ToString(objAlwaysView.CurrentFrameCulture)];

            /// return if attribute value does not exists in hashtable
            if (htecommandNumberValues == null)
                return String.Empty;
            /// return if key not exists in hashtable
            if (!htecommandNumberValues.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
                return String.Empty;
            // An empty stored description is still returned through LoadResString rather than as
            // String.Empty.
            string strStringResource = htecommandNumberValues[responseCode.ToString(objAlwaysView.CurrentFrameCulture)].ToString();
            return objAlwaysView.LoadResString(strStringResource);
        }

        #endregion
    }
}
