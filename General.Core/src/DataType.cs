namespace General.Core
{
    /// <summary>
    /// Representa tipos de datos básicos
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Representa un valor numérico sin dimensiones
        /// </summary>
        Factor,
        /// <summary>
        /// Representa una longitud
        /// </summary>
        Length,
        /// <summary>
        /// Representa una masa
        /// </summary>
        Mass,
        /// <summary>
        /// Representa una fuerza
        /// </summary>
        Force,
        /// <summary>
        /// Representa una temperatura
        /// </summary>
        Temperature,
        /// <summary>
        /// Representa una rotación
        /// </summary>
        Rotation,
        /// <summary>
        /// Representa un amortiguamiento
        /// </summary>
        Damping,
        /// <summary>
        /// Representa un desplazamiento
        /// </summary>
        Displacement,
        /// <summary>
        /// Representa la dimensión de una sección
        /// </summary>
        SectionDimension,
        /// <summary>
        /// Representa un momento
        /// </summary>
        Moment,
        /// <summary>
        /// Representa una fuerza uniformente distribuida
        /// </summary>
        DistributedForce,
        /// <summary>
        /// Representa el coeficiente de rigidez de un resorte
        /// </summary>
        SpringStiffness,
        /// <summary>
        /// Representa el coeficiente de rigidez torsional de un resorte
        /// </summary>
        RotationalSpringStiffness,
        /// <summary>
        /// Representa una aceleración
        /// </summary>
        Acceleration,
        /// <summary>
        /// Representa el coeficiente de dilatación térmica
        /// </summary>
        Alpha,
        /// <summary>
        /// Representa un área
        /// </summary>
        Area,
        /// <summary>
        /// Representa una densidad
        /// </summary>
        Density,
        /// <summary>
        /// Representa una masa uniformente distribuida
        /// </summary>
        DistributedMass,
        /// <summary>
        /// Representa un momento uniformente distribuido
        /// </summary>
        DistributedMoment,
        /// <summary>
        /// Representa un  seis unidades de longitud
        /// </summary>
        Length6,
        /// <summary>
        /// Representa una densidad de masa
        /// </summary>
        MassDensity,
        /// <summary>
        /// Representa una presión
        /// </summary>
        Pressure,
        /// <summary>
        /// Representa una masa rotacional
        /// </summary>
        RotationalMass,
        /// <summary>
        /// Representa el coeficiente rotacional de rigidez para soportes lineales
        /// </summary>
        RotationalSpringStiffnessForLinearSupport,
        /// <summary>
        /// Representa el coeficiente rotacional de rigidez para soportes de área
        /// </summary>
        RotationalSpringStiffnessForAreaSupport,
        /// <summary>
        /// Representa el momento de inercia de un área
        /// </summary>
        SecondMomentArea,
        /// <summary>
        /// Representa el módulo de sección
        /// </summary>
        SectionModulus,
        /// <summary>
        /// Representa el coeficiente de rigidez para un resorte con soporte lineal
        /// </summary>
        SpringStiffnessForLinearSupport,
        /// <summary>
        /// Representa el coeficiente de rigidez para un resorte con soporte de área
        /// </summary>
        SpringStiffnessForAreaSupport,
        /// <summary>
        /// Representa una módulo de balasto
        /// </summary>
        SubgradeModulus,
        /// <summary>
        /// Representa un desplazamiento en la longitud
        /// </summary>
        LengthTolerance,
        /// <summary>
        /// Representa una velocidad
        /// </summary>
        Velocity,
        /// <summary>
        /// Representa un volumen
        /// </summary>
        Volume,
        /// <summary>
        /// Representa un área de sección transversal
        /// </summary>
        SectionArea,
        /// <summary>
        /// Representa un esfuerzo
        /// </summary>
        Stress,
        /// <summary>
        /// Representa un ángulo
        /// </summary>
        Angle,
        /// <summary>
        /// Representa un tiempo
        /// </summary>
        Time,
        /// <summary>
        /// Representa una frecuencia
        /// </summary>
        Frequency,
        /// <summary>
        /// Representa masa por área
        /// </summary>
        MassPerArea,
        /// <summary>
        /// Representa una aceleración angular
        /// </summary>
        AngularAcceleration,
        /// <summary>
        /// Representa una velocidad angular
        /// </summary>
        AngularVelocity,
        /// <summary>
        /// Representa una energía
        /// </summary>
        Energy,
        /// <summary>
        /// Representa un valor sin dimensiones
        /// </summary>
        None,
        /// <summary>
        /// Representa un valor sin dimensiones
        /// </summary>
        Any,
        /// <summary>
        /// Representa un valor sin dimensiones
        /// </summary>
        Default,
        /// <summary>
        /// Representa un número real sin dimensiones
        /// </summary>
        Double,
        /// <summary>
        /// Representa un valor sin dimensiones
        /// </summary>
        Normal1,
        /// <summary>
        /// Representa un valor sin unidades
        /// </summary>
        NoUnit,
        /// <summary>
        /// Representa un valor sin unidades
        /// </summary>
        Unitless,
        /// <summary>
        /// Representa un valor sin unidades con tres decimales
        /// </summary>
        NoUnits_3Digits,
        /// <summary>
        /// Representa un valor sin unidades
        /// </summary>
        SignificantDigits,
        /// <summary>
        /// Representa una razón
        /// </summary>
        Ratio,
        /// <summary>
        /// Representa un factor de seguridad
        /// </summary>
        FactorOfSafety,
        /// <summary>
        /// Representa una cantidad de elementos
        /// </summary>
        Count,
        /// <summary>
        /// Representa un número entero
        /// </summary>
        Integer,
        /// <summary>
        /// Representa un número entero
        /// </summary>
        IntSep,
        /// <summary>
        /// Representa el valor de una verificación
        /// </summary>
        Check,
        /// <summary>
        /// Representa el valor de un resultado
        /// </summary>
        Result,
        /// <summary>
        /// Representa el valor de una verificación
        /// </summary>
        Sample,
        /// <summary>
        /// Representa un dato de entrada
        /// </summary>
        Input,
        /// <summary>
        /// Representa el valor de una verificación
        /// </summary>
        PlainText,
        /// <summary>
        /// Representa una dimensión
        /// </summary>
        Dimension,
        /// <summary>
        /// Representa una distancia
        /// </summary>
        Distance,
        /// <summary>
        /// Representa una distancia de pernos
        /// </summary>
        DistanceBoltAuto,
        /// <summary>
        /// Representa una distancia en una sección
        /// </summary>
        Distance_Section,
        /// <summary>
        /// Representa una dimensión grande
        /// </summary>
        LargeDimension,
        /// <summary>
        /// Representa un espesor
        /// </summary>
        Thickness,
        /// <summary>
        /// Representa un ancho
        /// </summary>
        BOX_WIDTH,
        /// <summary>
        /// Representa una distancia de una fuerza
        /// </summary>
        Force1,
        /// <summary>
        /// Representa una dimensión de una sección
        /// </summary>
        SectionProperty,
        /// <summary>
        /// Representa una fuerza axial
        /// </summary>
        ForceAxial,
        /// <summary>
        /// Representa una fuerza normal
        /// </summary>
        Force_Normal,
        /// <summary>
        /// Representa una fuerza
        /// </summary>
        Force3,
        /// <summary>
        /// Representa una fuerza cortante
        /// </summary>
        ShearForce,
        /// <summary>
        /// Representa una capacidad
        /// </summary>
        CAPACITY,
        /// <summary>
        /// Representa la capacidad de un perno
        /// </summary>
        BOLT_CAPACITY,
        /// <summary>
        /// Representa el aplastamiento de pernos en la viga
        /// </summary>
        BoltBearingAtBeam,
        /// <summary>
        /// Representa el corte de pernos del lado de la viga
        /// </summary>
        NshearBeamSide,
        /// <summary>
        /// Representa el corte de pernos del lado del soporte
        /// </summary>
        NshearSupportSide,
        /// <summary>
        /// Representa un momento
        /// </summary>
        ForceMoment,
        /// <summary>
        /// Representa un momento torsor
        /// </summary>
        Torque,
        /// <summary>
        /// Representa un momento en el plano de la conexión al soporte
        /// </summary>
        SupportConnectionMomentHighInPlaneMoment,
        /// <summary>
        /// Representa una fuerza por unidad de longitud
        /// </summary>
        ForcePerDistance,
        /// <summary>
        /// Representa una resistencia de fluencia
        /// </summary>
        YIELD_STRENGTH,
        /// <summary>
        /// Representa un esfuerzo
        /// </summary>
        Sigmaf,
        /// <summary>
        /// Representa el esfuerzo cortante de una soldadura
        /// </summary>
        WeldShearStrength,
        /// <summary>
        /// Representa el esfuerzo cortante por momento de una soldadura
        /// </summary>
        WeldShearMomentStrength,
        /// <summary>
        /// Representa un momento de inercia
        /// </summary>
        MomentOfInertia,
        /// <summary>
        /// Representa el momento de inercia de un área
        /// </summary>
        SecondMomentOfArea,
        /// <summary>
        /// Representa el módulo de una sección
        /// </summary>
        Section,
        /// <summary>
        /// Representa el módulo de una sección
        /// </summary>
        Sectional,
        /// <summary>
        /// Representa el módulo de una sección
        /// </summary>
        Modulus,
        /// <summary>
        /// Representa el módulo elástico de una sección
        /// </summary>
        SectionModulusElastic,
    }
}
