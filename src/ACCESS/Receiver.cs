namespace ACCESS
{
	/// <summary>Marks an object that receives the ACCESS framework's messages and commands.</summary>
	public interface Receiver
	{
	}
}
