/// <summary>
/// Contract for reading one message, chosen by an integer type, from a GGNetwork.
/// </summary>
public interface GGNetworkDeserializer
{
    void Deserialize(int type, GGNetwork network);
}
