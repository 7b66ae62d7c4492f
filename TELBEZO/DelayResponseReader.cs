/*
 * Reads four delay-response settings (retry count, timeout, busy retry count, busy timeout) from
 * an XML file into public integer fields. The constructor loads the file and then calls LoadXML,
 * which picks up each setting from the "value" attribute of the first element with that name
 * anywhere in the document. Any setting that is not found keeps its default of zero.
 */
using System;
using System.Diagnostics;
using System.Xml;

namespace TELBEZO
{
    /// <summary>
    /// Class to perform the settings read opertaion for the delay response etc specified in the xml file 
    /// </summary>
    public class DelayResponseReader
    {
        /// <summary>
        /// Holds the XMldocument object instance
        /// </summary>
        private XmlDocument objXmlDocument;

        //Public data members 
        public int RetryCount;
        public int Timeout;

        public int BusyRetryCount;
        public int BusyTimeout;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strFilePath"> file path</param>
        public DelayResponseReader(string strFilePath)
        {
            // With a null or empty path nothing is loaded, objXmlDocument stays null and all four
            // settings stay zero.
            if (String.IsNullOrEmpty(strFilePath)) return;

            objXmlDocument = new XmlDocument();
            // A null resolver stops the document from fetching external entities or DTDs while it
            // loads.
            objXmlDocument.XmlResolver = null;
            // Load is outside LoadXML's try block, so a missing file or malformed XML throws out
            // of the constructor.
            objXmlDocument.Load(strFilePath);
            LoadXML();
        }


        /// <summary>
        /// Loads the xml values from ini file 
        /// </summary>
        private void LoadXML()
        {
            try
            {
                XmlNode nod = objXmlDocument.SelectSingleNode("//RetryCount");
                // If an element exists but has no "value" attribute, the indexer returns null and
                // the NullReferenceException below is caught; the settings after it then stay
                // zero.
                if (nod != null && nod.Attributes != null)
                {
                    // RetryCount is parsed as a 16-bit value before widening, so only -32768 to
                    // 32767 converts.
                    RetryCount = Convert.ToInt16(nod.Attributes["value"].Value);
                }
                nod = objXmlDocument.SelectSingleNode("//Timeout");
                if (nod != null && nod.Attributes != null)
                {
                    Timeout = Convert.ToInt32(nod.Attributes["value"].Value);
                }
                nod = objXmlDocument.SelectSingleNode("//BusyRetryCount");
                if (nod != null && nod.Attributes != null)
                {
                    BusyRetryCount = Convert.ToInt32(nod.Attributes["value"].Value);
                }
                nod = objXmlDocument.SelectSingleNode("//BusyTimeout");
                if (nod != null && nod.Attributes != null)
                {
                    BusyTimeout = Convert.ToInt32(nod.Attributes["value"].Value);
                }

            }
            catch (XmlException xmlexp)
            {
                Trace.WriteLine("DelayResponse-->" + xmlexp.Message + xmlexp.StackTrace);
            }
            catch (NullReferenceException nullexp)
            {
                Trace.WriteLine("DelayResponse-->" + nullexp.Message + nullexp.StackTrace);
            }

        }
    }
}
