namespace VallaVex.Logging
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The class, method, file and line where a log entry was written.
    /// </summary>
    [DataContract]
    public class CodeLocation : ICodeLocation, IExtensibleDataObject
    {
        [DataMember]
        public string ClassName { get; set; }

        [DataMember]
        public string MethodName { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public int LineNumber { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

        public override string ToString()
        {
            return string.Format("{0}.{1} ({2}:{3})", ClassName, MethodName, FileName, LineNumber);
        }
    }
}
