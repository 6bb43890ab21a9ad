// Stands in for the COM component on this machine (no COM here): a recordset row's fields, each
// reading and writing its cell of the recordset. Not part of the library; see README.md.
using System.Collections;
using System.Linq;

namespace garviVel.Stubs
{
    public class Fields : cFields
    {
        private readonly cField[] fields;

        internal Fields(Recordset recordset, int row, int count) =>
            fields = Enumerable.Range(0, count).Select(col => (cField)new Field(recordset, row, col)).ToArray();

        public IEnumerator GetEnumerator() => fields.GetEnumerator();
    }

    public class Field : cField
    {
        private readonly Recordset recordset;
        private readonly int row, col;

        internal Field(Recordset recordset, int row, int col)
        {
            this.recordset = recordset;
            this.row = row;
            this.col = col;
        }

        public object get_Value() => recordset.get_ValueMatrix(row, col);

        public void set_Value(ref object p0) => recordset.set_ValueMatrix(row, col, ref p0);
    }
}
