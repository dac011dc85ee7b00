/// <summary>
/// Generic callback taking one argument of type T, returning nothing.
/// </summary>
public delegate void SingleParameterDelegate<T>(T param);
