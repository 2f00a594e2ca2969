namespace Pub_Class
{
    /// <summary>A cell of a bill grid by its row and column index.</summary>
    public class Cell
    {
        public int Row;
        public int Col;

        public Cell()
        {
        }

        public Cell(int iRow, int iCol)
        {
            Row = iRow;
            Col = iCol;
        }
    }
}
