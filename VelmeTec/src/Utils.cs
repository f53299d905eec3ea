using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Net.NetworkInformation;

namespace VelmeTec
{
    /**************************************************
     *  For miscellaneous helper utility methods
     */
    public static class Utils
    {
        #region "Helper methods" 

        /// <summary>
        /// Validate if Online or not
        /// </summary>
        /// <param name="nTimeout">Max endpoint test ping.Reply connection response time.</param>
        /// <returns>Returns if Online or not.</returns>
        public static bool CheckForInternetConnection(int nTimeout)
        {
            Ping pingTest = new Ping();
            bool connectedToInternet = false;

            try
            {
                PingReply reply = pingTest.Send("www.yahoo.com", nTimeout);

                // First check - Try to Ping www.yahoo.com
                if (reply != null && reply.Status == IPStatus.Success)
                    connectedToInternet = true;

                // Second check - Try to Ping the vendor's domain
                if (connectedToInternet == false)
                {
                    reply = pingTest.Send("www.printer-vendor.example", nTimeout);
                    if (reply != null && reply.Status == IPStatus.Success)
                        connectedToInternet = true;
                }

                // Third check -  Try to Ping www.google.com
                if (connectedToInternet == false)
                {
                    reply = pingTest.Send("www.google.com", nTimeout);
                    if (reply != null && reply.Status == IPStatus.Success)
                        connectedToInternet = true;
                }

            }
            catch (Exception)
            {
                connectedToInternet = false;
            }
            pingTest.Dispose();

            return connectedToInternet;
        }

        /**************************************************
         *  Move the objects within a list
         */
        public static void MoveListItem(IList myList, int index, MoveDirection direction)
        {
            // Does nothing when the list is empty or the move would pass either end. The item is
            // reinserted at index plus the numeric value of direction.
            if (myList.Count > 0 && ((direction == MoveDirection.Down && index < myList.Count - 1) || (direction == MoveDirection.Up && index > 0)))
            {
                object objItem = myList[index];
                myList.RemoveAt(index);
                myList.Insert(index + (int)direction, objItem);
            }
        }

        /**************************************************
         *  Swap the contents of a list
         */
        public static bool Swap<T>(this BindingList<T> list, int index1, int index2)
        {
            bool fSuccess = false;
            // An out-of-range index1 is not checked here. Its exception is caught below, so the
            // method still returns false. Each assignment raises its own BindingList ListChanged
            // event.
            if (index1 < 0 || index2 < 0 || list.Count <= index2)
                return false;

            try
            {
                T temp = list[index1];
                list[index1] = list[index2];
                list[index2] = temp;
                fSuccess = true;
            }
            catch
            { /* eat it */ }

            return fSuccess;
        }

        /**************************************************
         *  For converting a generic object to an XElement
         */
        public static XElement ToXElement<T>(this object obj)
        {
            using (var memoryStream = new MemoryStream())
            {
                using (TextWriter streamWriter = new StreamWriter(memoryStream))
                {
                    // Prepare our namespace, otherwise later elements will cause a "1" to be written rather than "a1"
                    XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the SVG namespace keeps the serializer from
                    // inventing a prefix for the elements.
                    xmlns.Add(string.Empty, "http://www.w3.org/2000/svg");

                    var xmlSerializer = new XmlSerializer(typeof(T), "http://www.w3.org/2000/svg");
                    xmlSerializer.Serialize(streamWriter, obj, xmlns);
                    XElement tempXml = XElement.Parse(System.Text.Encoding.UTF8.GetString(memoryStream.ToArray()));
                    // Drops the root element's attributes, including the namespace declaration the
                    // serializer wrote. The element name itself stays in the SVG namespace.
                    tempXml.RemoveAttributes();
                    return tempXml;
                }
            }
        }

        /**************************************************
         *  For converting an XElement to a generic object
         */
        public static T FromXElement<T>(this XElement xElement)
        {
            using (var memoryStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xElement.ToString())))
            {
                // Prepare our namespace, otherwise later elements will cause a "1" to be written rather than "a1"
                XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
                xmlns.Add(string.Empty, "http://www.w3.org/2000/svg");

                // The element must be in the SVG namespace to match this serializer's root.
                var xmlSerializer = new XmlSerializer(typeof(T), "http://www.w3.org/2000/svg");
                return (T)xmlSerializer.Deserialize(memoryStream);
            }
        }

        /**************************************************
        *  Convert String to an integer without an exception
        */
        public static int StringToInt(string sValue) 
        {
            // Returns 0 for null, empty, non-numeric or overflowing input, so 0 cannot be told
            // apart from a failed parse. For example, "12" gives 12, "abc" gives 0 and
            // "3000000000" gives 0.
            int value = 0;
            try 
            { 
                value = Int32.Parse(sValue); 
            }
            catch { /* eat it */ }
            return value;
        }
        #endregion

        #region "General Enum Helper methods"
        /**************************************************
         *  Convert an enum to a list of its options
         */
        public static IEnumerable<T> EnumToList<T>()
        {
            //Check if it is an enum at all
            Type enumType = typeof(T);
            // The generic constraint cannot require an enum here, so the check happens at run
            // time.
            if (enumType.BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            Array enumValArray = Enum.GetValues(enumType);
            List<T> enumValList = new List<T>(enumValArray.Length);

            // The "from int" cast requires an int-based enum. Values come out in Enum.GetValues
            // order, which ParseTextTypes relies on for first-match order.
            enumValList.AddRange(from int val in enumValArray select (T)Enum.Parse(enumType, val.ToString()));
            return enumValList;
        }

        /**************************************************
         *  Get the Description attribute of an enum value, or its name if it has none
         */
        public static string GetEnumDescription(Enum value)
        {
            // value must be a single named member. For a combined or undefined value GetField
            // returns null, and the call throws.
            var attributes = (System.ComponentModel.DescriptionAttribute[])value.GetType().
                GetField(value.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
        #endregion
    }
}
