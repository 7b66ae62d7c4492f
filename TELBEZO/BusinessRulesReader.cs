using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Diagnostics;

namespace TELBEZO
{
    /// <summary>
    /// Reads the values from the BusinessRules.xml file. This file contains
    /// application related configurable rules; this class reads the data from
    /// the xml file and assigns them to the respective variables.
    /// </summary>
    class BusinessRulesReader
    {
        #region Private variables
        private XmlDocument objBusinessRules;
        #endregion

        #region Constructor
        public BusinessRulesReader(string fileName)
        {
            // Same directory rule as the response code file; a null file name throws here, before
            // the existence check.
            string filePath = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "BusinessRules.xml";

            /// Return if file not exists
            if (!File.Exists(filePath))
            {
                // With no file nothing is read, and the Helper values keep whatever they held
                // before.
                return;
            }

            this.objBusinessRules = new XmlDocument();
            // Disables external entity and DTD resolution while loading.
            this.objBusinessRules.XmlResolver = null;
            this.objBusinessRules.Load(filePath);

            /// Read Business rules
            this.ReadBusinessRule();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Method to read the Business rule data from the xml file BusinessRules.xml 
        /// and assign to the variables. 
        /// Exceptions:
        /// XMLException, NullReferenceException
        /// </summary>
        private void ReadBusinessRule()
        {
            try
            {
                // Declared outside the loop, so a rule with no Value attribute reuses the previous
                // rule's value, and a rule with no attributes reuses the previous name.
                string strRuleName = string.Empty;
                int intvalue;
                string strRuleValue = string.Empty;
                bool validate;

                // Rules are applied in document order; a later rule with the same name overwrites
                // the earlier value.
                XmlNodeList businessRules = objBusinessRules.SelectNodes("//BusinessRule");
                if (businessRules != null)
                {
                    foreach (XmlNode rule in businessRules)
                    {
                        if (rule.Attributes != null)
                        {
                            /// Get Rule Name
                            strRuleName = rule.Attributes["RuleName"].Value;
                            /// Read the value only if it is present
                            if (rule.Attributes["Value"] != null)
                            {
                                /// Gets the rule value
                                strRuleValue = rule.Attributes["Value"].Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                        ///  To get the Minor Software Revision value
                        if (strRuleName == "MinorSoftwareRev")
                        {
                            // Values that do not parse as integers, e.g. "1.2" or "", are ignored
                            // and leave the setting unchanged.
                            validate = int.TryParse(strRuleValue, out intvalue);
                            if (validate)
                            {
                                /// Assigning the Minor Software revision value
                                Helper.MinorSoftwareRevision = intvalue;
                            }
                        }
                        ///  To get the Build Software Revision value
                        else if (strRuleName == "BuildSoftwareRev")
                        {
                            validate = int.TryParse(strRuleValue, out intvalue);
                            if (validate)
                            {
                                /// Assigning the Build Software Revision value
                                Helper.BuildSoftwareRevision = intvalue;
                            }
                        }
                        ///  To get the sensor type value
                        else if (strRuleName == "SensorTypeValue")
                        {
                            validate = int.TryParse(strRuleValue, out intvalue);
                            if (validate)
                            {
                                /// Assigning the sensor type value
                                Helper.SensorTypeValue = intvalue;
                            }
                        }

                    }
                }
            }
            catch (XmlException error)
            {
                // A missing RuleName attribute stops reading here; rules applied before it remain
                // set.
                Trace.WriteLine("BusinessRulesReader-->" + error.Message + error.StackTrace);
            }
            catch (NullReferenceException error)
            {
                Trace.WriteLine("BusinessRulesReader-->" + error.Message + error.StackTrace);
            }
        }
        #endregion
    }
}
