namespace ERP
{
    /// <summary>
    /// The fragments ReportClass.TableToStr joins into one XML document: the field list of the
    /// table, then one Row element per row with the values as attributes.
    /// </summary>
    internal class Resource1
    {
        internal const string str1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        internal const string str2 = "<Report>";
        internal const string str3 = "<Fields>";
        internal const string str4 = "<Row ";
        internal const string str5 = "<Field Name=\"{0}\" Index=\"{1}\">";
        internal const string str6 = "<DataType>String</DataType>";
        internal const string str7 = "</Field>";
        internal const string str8 = "</Fields>";
        internal const string str9 = "<Data>";
        internal const string str10 = "<Table>";
        internal const string str11 = "<Rows>";
        internal const string str12 = "</Rows></Table></Data>";
        internal const string str13 = "</Report>";
    }
}
