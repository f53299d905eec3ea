/*
 * Holds a ResourceManager and looks strings up in it by ID. A shared object is exposed through
 * Instance, but the public constructor also allows separate instances. ResManager must be set
 * before any lookup, or every call returns "Unknown".
 */
using System;
using System.Text;
using System.Resources;

namespace SWFWUpdater
{
    public class StringHandlerST
    {
        private ResourceManager _resManager;
        private static readonly StringHandlerST instance = new StringHandlerST();

        public StringHandlerST()
        {
        }

        public ResourceManager ResManager
        {
            get
            {
                return this._resManager;
            }
            set
            {
                this._resManager = value;
            }
        }

        // now define a static property to publicly
        //  the single instance 
        public static StringHandlerST Instance
        {
            get
            {
                return instance;
            }
        }

        //Implement function to retrieve strings
        public string GetString(string sID)
        {
            // This value is always replaced below. A missing ID gives whatever
            // ResourceManager.GetString returns for it, and any exception, including one from an
            // unset manager, gives "Unknown".
            string sReturn = "unknown";
            try
            {
                sReturn = this._resManager.GetString(sID);
            }
            catch (Exception)
            {
                sReturn = "Unknown";
            }
            return sReturn;
        }

        public string Get(string sID)
        {
            return GetString(sID);
        }


    }
}
