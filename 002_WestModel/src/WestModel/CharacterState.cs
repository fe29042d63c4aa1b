/*
 * Character states; an unset field reads as None, the zero value.
 */
namespace WestModel
{
	public enum CharacterState
	{
		None = 0,
		Idle = 1, 
		Move = 2, 
		Attack = 3
	}
}
