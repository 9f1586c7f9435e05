using System.Data;

namespace FendaTec
{
    /// <summary>The receipts' image data set: DataTable_img with the two ID images.</summary>
    public class DataSet2 : DataSet
    {
        public DataSet2()
        {
            DataSetName = "DataSet2";
            DataTable t = Tables.Add("DataTable_img");
            t.Columns.Add("img1", typeof(byte[]));
            t.Columns.Add("img2", typeof(byte[]));
        }
    }
}
