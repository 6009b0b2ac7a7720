/// <summary>
/// Adds no members: a separate component type behaving as move_towards.
/// </summary>
public class ShipMuvinginItro : move_towards
{
}
