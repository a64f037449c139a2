/*
 * Declares a WCF service contract that accepts Data items and returns them as an array, with Data
 * serialized through one member.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace WebServices_Interfaces
{
    [DataContract]
    public class Data
    {
        string text;

        /// <summary>
        /// Only this property crosses the wire, because the backing field lacks a DataMember
        /// attribute.
        /// </summary>
        [DataMember]
        public string DataLabel
        {
            get { return text; }
            set { text = value; }
        }
    }

    [ServiceContract]
    public interface ISaveData
    {
        [OperationContract]
        void AddData(Data s);

        [OperationContract]
        Data[] GetCurrentData();
    }
}
