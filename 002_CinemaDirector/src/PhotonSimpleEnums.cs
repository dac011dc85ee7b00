/// <summary>
/// Rigidbody and transform serialization choices, and three logging levels, ErrorsOnly being
/// default.
/// </summary>
public enum OnSerializeRigidBody { OnlyVelocity, OnlyAngularVelocity, All }
public enum OnSerializeTransform { OnlyPosition, OnlyRotation, OnlyScale, PositionAndRotation, All }
public enum PhotonLogLevel { ErrorsOnly, Informational, Full }
