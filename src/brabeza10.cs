/*
 * Class 10, the owner of a MessageBuilder: abi holds the bytes the builder has written so far.
 */
public class brabeza10
{
	public sbyte[] abi;
}
