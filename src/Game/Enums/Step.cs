/*
 * Step defines five sequential stages, valued 0 to 4.
 */
namespace Game.Enums
{
	public enum Step : int
	{
		First = 0,
		Second = 1,
		Third = 2,
		Fourth = 3,
		Fifth = 4
	}
}
