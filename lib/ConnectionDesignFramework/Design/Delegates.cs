namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// A value of the load case the designer's cursor is on (a demand, or a ratio).
    /// </summary>
    public delegate double SimpleFunctionDelegate();

    /// <summary>
    /// The capacity a demand is measured against at the cursor's load case; null when the
    /// capacity does not apply to that case.
    /// </summary>
    public delegate double? CapacityValueDelegate();

    /// <summary>
    /// A capacity reported through the designer (ReportCapacity); null when it does not apply.
    /// </summary>
    public delegate RCapacity CapacityFunctionDelegate();

    public delegate SmallDimensionCheckConstrains DoubleCheckDelegate();

    public delegate IntegerCheckConstrains IntegerCheckDelegate();

    public delegate double GetDoubleDelegate();

    public delegate void SetDoubleDelegate(double Value);

    public delegate bool GetBooleanDelegate();

    /// <summary>
    /// Recomputes what a design derives from a value the optimizer has just changed.
    /// </summary>
    public delegate void UpdateDataDelegate();
}
