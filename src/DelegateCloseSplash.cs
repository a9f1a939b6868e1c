/// <summary>
/// Delegate type for a method with no parameters and no return value.
/// </summary>
public delegate void DelegateCloseSplash();
