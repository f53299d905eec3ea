/*
 * Downloads an XML document from a fixed location and copies the text of known elements under its
 * root into public string fields. Refresh is the only method that fills them. Any failure to open
 * or parse the document leaves every field as it was, and an absent element leaves its own field
 * unchanged, so values from an earlier call can persist.
 */
using System;
using System.Xml;
using System.IO;
using System.Net;

namespace SWFWUpdater
{
    class XMLWebUpdate
    {
        /// <summary>
        /// These fields stay null until a Refresh finds the matching element.
        /// </summary>
        public string FirmwareUpdateFile;
        public string FirmwareUpdateVersion;
        public string FirmwareUpdateFile_2;
        public string FirmwareUpdateVersion_2;
        public string SoftwareUpdateFile;
        public string SoftwareUpdateVersion;
        public string CassettePrinterUpdateVersion;
        public string CassettePrinterUpdateFile;
        public string CassetteRobotUpdateVersion;
        public string CassetteRobotUpdateFile;
        public string FirmwareUpdateDetails;
        public string SoftwareUpdateDetails;
        public string CassetteUpdateDetails;
        public string CassetteRobotUpdateDetails;

        private string location;
        private XmlDocument xmlDoc;

        /// <summary>
        /// Only the address is stored here; nothing is downloaded until Refresh is called.
        /// </summary>
        public XMLWebUpdate(string sFileIn)
        {
            location = sFileIn;
            xmlDoc = new XmlDocument();
            // With no resolver set, external DTDs and entities referenced by the downloaded
            // document are not fetched.
            xmlDoc.XmlResolver = null;
        }

        public void Refresh()
        {
            XmlElement root;
            XmlNode node;

            WebClient client = new WebClient();

            Stream istream;
            try
            {
                // If the location cannot be opened, the client is disposed and Refresh returns
                // without changing any field.
                istream = client.OpenRead(location);
            }
            catch (Exception)
            {
                client.Dispose();
                return;
            }

            if (istream != null)
            {
                try
                {
                    xmlDoc.Load(istream);
                }
                catch (Exception)
                {
                    // The finally block still runs on this early return, closing the stream and
                    // disposing the client.
                    return;
                }
                finally
                {
                    istream.Close();
                    client.Dispose();
                }


                if (xmlDoc != null)
                {
                    // Each lookup below uses a bare element name, which matches only direct
                    // children of the root. When a name occurs more than once, only the first
                    // match is read.
                    root = xmlDoc.DocumentElement;

                    node = root.SelectSingleNode("FirmwareUpdateFile");
                    if (node != null)
                        FirmwareUpdateFile = node.InnerText;

                    node = root.SelectSingleNode("FirmwareUpdateVersion");
                    if (node != null)
                        FirmwareUpdateVersion = node.InnerText;

                    node = root.SelectSingleNode("FirmwareUpdateFile_2");
                    if (node != null)
                        FirmwareUpdateFile_2 = node.InnerText;

                    node = root.SelectSingleNode("FirmwareUpdateVersion_2");
                    if (node != null)
                        FirmwareUpdateVersion_2 = node.InnerText;

                    node = root.SelectSingleNode("CassettePrinterUpdateVersion");
                    if (node != null)
                        CassettePrinterUpdateVersion = node.InnerText;

                    node = root.SelectSingleNode("CassettePrinterUpdateFile");
                    if (node != null)
                        CassettePrinterUpdateFile = node.InnerText;

                    node = root.SelectSingleNode("CassetteRobotUpdateVersion");
                    if (node != null)
                        CassetteRobotUpdateVersion = node.InnerText;

                    node = root.SelectSingleNode("CassetteRobotUpdateFile");
                    if (node != null)
                        CassetteRobotUpdateFile = node.InnerText;

                    node = root.SelectSingleNode("SoftwareUpdateFile");
                    if (node != null)
                        SoftwareUpdateFile = node.InnerText;

                    node = root.SelectSingleNode("SoftwareUpdateVersion");
                    if (node != null)
                        SoftwareUpdateVersion = node.InnerText;

                    node = root.SelectSingleNode("FirmwareUpdateDetails");
                    if (node != null)
                        FirmwareUpdateDetails = node.InnerText;

                    node = root.SelectSingleNode("SoftwareUpdateDetails");
                    if (node != null)
                        SoftwareUpdateDetails = node.InnerText;

                    // Here the element name differs from the field it fills:
                    // CassetteFirmwareUpdateDetails goes into CassetteUpdateDetails.
                    node = root.SelectSingleNode("CassetteFirmwareUpdateDetails");
                    if (node != null)
                        CassetteUpdateDetails = node.InnerText;

                    // Likewise, CassetteRobotFirmwareUpdateDetails fills
                    // CassetteRobotUpdateDetails.
                    node = root.SelectSingleNode("CassetteRobotFirmwareUpdateDetails");
                    if (node != null)
                        CassetteRobotUpdateDetails = node.InnerText;

                }
            }
        }
    }
}
