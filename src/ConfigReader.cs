/*
 * Reads a port number and a server address from the direct children of the root element of an XML
 * file, loading the file afresh on every call so edits are picked up.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Linq;

public class ConfigReader
{

    
    static string xmlFilePath = "config.xml";

    private static string ConfigFilePath()
    {

        return ConfigReader.xmlFilePath;
    }

    public static int GetPort()
    {
        // Stays 0 when the root has no port child; if there are several, the last one wins because
        // the loop never breaks.
        int port = 0;
        XDocument lXelDoc = XDocument.Load(ConfigReader.ConfigFilePath());
        XElement lXElRoot = lXelDoc.Root;
        IEnumerable<XElement> lIEXEls = lXElRoot.Elements();

        foreach (XElement lXElcrrt in lIEXEls)
        {
            if (lXElcrrt.Name == "port")
            {
                // Non-numeric or empty text throws a FormatException.
                port = Convert.ToInt32(lXElcrrt.Value);
            }
        }
        return port;
    }

    public static string GetServerIp()
    {
        // Returned as is when the root has no serverip child.
        string serverip = "";

        XDocument lXelDoc = XDocument.Load(ConfigReader.ConfigFilePath());
        XElement lXElRoot = lXelDoc.Root;
        IEnumerable<XElement> lIEXEls = lXElRoot.Elements();

        foreach (XElement lXElcrrt in lIEXEls)
        {
            if (lXElcrrt.Name == "serverip")
            {
                serverip = lXElcrrt.Value;
            }
        }

        return serverip;
    }
}
