/*
 * Report holds one report entry: name, category, ID, template, command text, data source name, an
 * integer ParameterOpt, orientation and an AllowSchedule flag, plus a list of ReportParameter
 * entries. Serialize writes the scalar fields first and the parameter list last. Deserialize reads
 * them in that same order into a fresh list. ReportParameter carries three strings and serializes
 * them in declaration order.
 */
using System.Collections.Generic;

namespace ValbeTia
{
    public class Report : IServiceData
    {
        public string ReportName { get; set; }
        public  string ReportCategory { get; set; }
        public  int ReportID { get; set; }
        public  string ReportTemplate { get; set; }
        public  string CommandText { get; set; }
        public  string DatasourceName { get; set; }
        public  int ParameterOpt { get; set; }
        /// <summary>
        /// A public field, not a property. It is created here and again in the constructor, and
        /// Deserialize replaces it with a new list.
        /// </summary>
        public  List<ReportParameter> Parameters = new List<ReportParameter>();
        public  string orientation { get; set; }
        public bool AllowSchedule { get; set; }

        public Report()
        {
            ReportName = "";
            ReportCategory = "";
            ReportID = 0;
            ReportTemplate = "";
            CommandText = "";
            DatasourceName = "";
            ParameterOpt = 0;
            Parameters = new List<ReportParameter>();
            orientation = "";
            AllowSchedule = false;
        }

        /// <summary>
        /// The stream order differs from declaration order: orientation and AllowSchedule come
        /// before Parameters, which is written last. Deserialize depends on this exact order.
        /// </summary>
        public void Serialize(IWSerializer serializer, short dataVersion)
        {
            serializer.WriteString(ReportName);
            serializer.WriteString(ReportCategory);
            serializer.WriteInt32(ReportID);
            serializer.WriteString(ReportTemplate);
            serializer.WriteString(CommandText);
            serializer.WriteString(DatasourceName);
            serializer.WriteInt32(ParameterOpt);
            serializer.WriteString(orientation);
            serializer.WriteBool(AllowSchedule);
            serializer.WriteList(Parameters, dataVersion);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
        {
            ReportName = serializer.ReadString(buffer);
            ReportCategory = serializer.ReadString(buffer);
            ReportID = serializer.ReadInt32(buffer);
            ReportTemplate = serializer.ReadString(buffer);
            CommandText = serializer.ReadString(buffer);
            DatasourceName = serializer.ReadString(buffer);
            ParameterOpt = serializer.ReadInt32(buffer);
            orientation = serializer.ReadString(buffer);
            AllowSchedule = serializer.ReadBool(buffer);
            // A new list on every read, so parameters from an earlier read are dropped.
            Parameters = new List<ReportParameter>();
            serializer.ReadList(buffer, Parameters);
        }
        
        /// <summary>
        /// Each parameter's three strings start empty and are written and read in declaration
        /// order: name, query string, value.
        /// </summary>
        public class ReportParameter : IServiceData
        {
            public string ParameterName { get; set; }
            public string QueryString { get; set; }
            public string Value { get; set; }

            public ReportParameter()
            {
                ParameterName = "";
                QueryString = "";
                Value = "";
            }

            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteString(ParameterName);
                serializer.WriteString(QueryString);
                serializer.WriteString(Value);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                ParameterName = serializer.ReadString(buffer);
                QueryString = serializer.ReadString(buffer);
                Value = serializer.ReadString(buffer);
            }
        }
    }
}
