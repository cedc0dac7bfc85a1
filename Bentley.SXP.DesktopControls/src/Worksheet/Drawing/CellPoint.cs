/*
 * Represents a cell by integer column X and row Y, with (-1, -1) standing for an empty point.
 */
namespace Bentley.LorneRia.DesktopControls.Worksheet.Drawing
{
    struct CellPoint
    {
        public int X { get; private set; }
        public int Y { get; private set; }

        public CellPoint(int X, int Y) : this()
        {
            this.X = X;
            this.Y = Y;
        }

        public bool IsEmpty
        {
            get
            {
                return X == -1 && Y == -1;
            }
        }

        public bool EqualTo(CellPoint Other)
        {
            return EqualTo(Other.X, Other.Y);
        }

        public bool EqualTo(int X, int Y)
        {
            return this.X == X && this.Y == Y;
        }

        /// <summary>
        /// CellPoint is a struct, so Offset changes only the variable it is called on, not copies
        /// already handed out.
        /// </summary>
        public void Offset(int XOffset, int YOffset)
        {
            X += XOffset;
            Y += YOffset;
        }

        public static CellPoint CreateEmpty()
        {
            return new CellPoint(-1, -1);
        }

        /// <summary>
        /// Formats as "X, Y", for example "3, 7".
        /// </summary>
        public override string ToString()
        {
            return $"{X}, {Y}";
        }
    }
}
