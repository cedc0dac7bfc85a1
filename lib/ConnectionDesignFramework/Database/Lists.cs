namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// The filter types pair a list with the editors that offer its articles (the type arguments
    /// of their collection factories); the lists themselves filter nothing.
    /// </summary>
    public class SectionFilter { }

    public class MaterialFilter { }

    public class WeldFilter { }

    public class BoltFilter { }

    public class AnchorFilter { }

    /// <summary>
    /// Each default is the first section of its shape, null when the catalogue holds none.
    /// </summary>
    public class SectionList : TArticleList<Section, SectionFilter>
    {
        private Section FirstOf(SectionShapes Shape)
        {
            return First(Item => Item.Shape == Shape);
        }

        public Section DefaultI { get { return FirstOf(SectionShapes.IBeam); } }

        public Section DefaultC { get { return FirstOf(SectionShapes.Channel); } }

        public Section DefaultL { get { return FirstOf(SectionShapes.Angle); } }

        public Section DefaultT { get { return FirstOf(SectionShapes.Tee); } }

        public Section DefaultHssRect { get { return FirstOf(SectionShapes.Rectangular); } }
    }

    public class MaterialList : TArticleList<Material, MaterialFilter>
    {
        public Material DefaultSteel { get { return First(Item => Item.MaterialType == MaterialTypes.Steel); } }

        public Material DefaultConcrete { get { return First(Item => Item.MaterialType == MaterialTypes.Concrete); } }
    }

    public class WeldList : TArticleList<Weld, WeldFilter>
    {
        public Weld Default { get { return First(Item => true); } }
    }

    public class BoltList : TArticleList<Bolt, BoltFilter>
    {
        public Bolt Default { get { return First(Item => true); } }
    }

    public class AnchorList : TArticleList<Anchor, AnchorFilter>
    {
        public Anchor Default { get { return First(Item => true); } }
    }
}
