// Stand-in for DevExpress XtraPrinting's bricks, which are not served: the printed pieces of a document; a label
// brick carries the text its control printed.
namespace DevExpress.XtraPrinting
{
    public class Brick
    {
        public string ID { get; set; }
    }

    public class LabelBrick : Brick
    {
        public string Text { get; set; }
    }
}
