/// <summary>
/// Four synchronization modes from Off to UnreliableOnChange; Off is zero and default.
/// </summary>
public enum ViewSynchronization { Off, ReliableDeltaCompressed, Unreliable, UnreliableOnChange }
