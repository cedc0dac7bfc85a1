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
    }
}
