// Stand-in for the engine's UnityEngine.LocationService (see README): Input.location's object; the code reads none of its members.
namespace UnityEngine
{
	public class LocationService
	{
	}
}
