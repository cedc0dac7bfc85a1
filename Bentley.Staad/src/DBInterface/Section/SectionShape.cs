namespace  Bentley.Staad.DBInterface.Section
{
    /// <summary>исчисляет форму сечения в стальной конструкции</summary>
    public enum SectionShape
    {
        /// <summary>указывает на недопустимую форму раздела.</summary>
        UNKNOWN = 0,
        /// <summary>Широкополочная форма сечения определяет параметры H-образного сечения</summary>
        WIDEFLANGE = 1,
        /// <summary>Форма сечения канала определяет параметры C-образного сечения</summary>
        CHANNEL = 2,
        /// <summary>Форма сечения угла определяет параметры L-образного сечения</summary>
        ANGLE = 3,
        /// <summary>Форма двойного уголка определяет параметры сечения из двух уголков</summary>
        DOUBLEANGLE = 4,
        /// <summary>Форма сечения трубы определяет параметры круглой трубы.</summary>
        PIPE = 5,
        /// <summary>Прямоугольная трубчатая форма секции определяет параметры прямоугольной трубы.</summary>
        TUBE = 6,
        /// <summary>Форма тройника сечения определяет параметры T-образного сечения</summary>
        TEE = 7,
        /// <summary>Форма прямоугольного сечения определяет параметры прямоугольного сечения</summary>
        RECTANGLE = 8,
        /// <summary>Форма окружности определяет параметры круглой секции.</summary>
        CIRCLE = 9,
        /// <summary>Форма трапециевидного сечения определяет параметры трапециевидного сечения.</summary>
        TRAPEZOIDAL = 10,
        /// <summary>Форма сечения I определяет параметры I-образного сечения</summary>
        ISECTION = 11,
        /// <summary>Форма общего раздела определяет параметры общего раздела.</summary>
        GENERAL = 12,
        /// <summary>Холодногнутый уголок.</summary>
        CF_ANGLE = 13,
        /// <summary>Холодногнутый уголок с отгибами.</summary>
        CF_ANGLELIPS = 14,
        /// <summary>Холодногнутый швеллер с отгибами.</summary>
        CF_CHANNELLIPS = 15,
        /// <summary>Холодногнутый швеллер.</summary>
        CF_CHANNEL = 16,
        /// <summary>Холодногнутый шляпный профиль.</summary>
        CF_HAT = 17,
        /// <summary>Холодногнутый Z-профиль с отгибами.</summary>
        CF_ZLIPS = 18,
        /// <summary>Холодногнутый Z-профиль.</summary>
        CF_Z = 19,
        /// <summary>Холодногнутая трубчатая секция.</summary>
        CF_TUBE = 20,
        // The names the catalogue service (Bentley.LorneRia.Services.DatabaseSPro) gives the shapes this database has no member of its own
        // for: no profile is built for them.
        S, M, HP, MC, L2, SQBAR, TA, ISAL, ISAS, TAL, STAR, CHANSA,
        Tapered, FlatBar, RoundedRectangleHollow, Angle3, Angle4, Hexagon, SolidSquare
    }
}
