using MathExtensions;

namespace GBConnectionDesign
{
    /// <summary>
    /// The layout of a fillet weld group: its weld lines in the group's local coordinates. Two
    /// layouts compare line by line, coordinates within ±MathEx.ZERO counting as equal.
    /// </summary>
    public struct RWeldArrange
    {
        public RFillets[] Fillets;

        public int CompareWith(RWeldArrange Other)
        {
            int count = Fillets == null ? 0 : Fillets.Length;
            int otherCount = Other.Fillets == null ? 0 : Other.Fillets.Length;
            if (count != otherCount) return count - otherCount;

            for (int i = 0; i < count; i++)
            {
                double[] mine = { Fillets[i].xi, Fillets[i].yi, Fillets[i].xf, Fillets[i].yf };
                double[] others = { Other.Fillets[i].xi, Other.Fillets[i].yi, Other.Fillets[i].xf, Other.Fillets[i].yf };
                for (int j = 0; j < mine.Length; j++)
                {
                    if (!mine[j].IsEqual(others[j])) return mine[j] < others[j] ? -1 : 1;
                }
            }
            return 0;
        }
    }
}
