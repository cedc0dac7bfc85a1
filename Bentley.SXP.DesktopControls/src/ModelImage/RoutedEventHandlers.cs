namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    public delegate void RoutedPropertySelectEventHandler(object sender, SelectEventArgs e);

    public delegate void RoutedPropertyConfiguration3DChangeEventHandler(object sender, Configuration3DEventArgs e);

    public delegate void RoutedPropertyMouseMoveEventHandler(object sender, MouseMoveEventArgs e);

    public delegate void RoutedMouseClickEventHandler(object sender, System.Windows.RoutedEventArgs e);

    public delegate void RoutedPropertyRotationChangeEventHandler(object sender, ViewMatrixEventArgs e);

    /// <summary>
    /// This has the same signature as RoutedMouseClickEventHandler but is a separate delegate type,
    /// so one cannot be used where the other is expected.
    /// </summary>
    public delegate void RoutedPropertyClickEventHandler(object sender, System.Windows.RoutedEventArgs e);
}
