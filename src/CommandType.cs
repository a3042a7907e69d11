/// <summary>
/// Command codes: 0 to 16 in sequence, then 10001 to 10003.
/// </summary>
public enum CommandType : int
{
	Cmd0 = 0,
	Cmd1 = 1,
	Cmd2 = 2,
	Cmd3 = 3,
	Cmd4 = 4,
	Cmd5 = 5,
	Cmd6 = 6,
	Cmd7 = 7,
	Cmd8 = 8,
	Cmd9 = 9,
	Cmd10 = 10,
	Cmd11 = 11,
	Cmd12 = 12,
	Cmd13 = 13,
	Cmd14 = 14,
	Cmd15 = 15,
	Cmd16 = 16,
	Cmd10001 = 10001,
	Cmd10002 = 10002,
	Cmd10003 = 10003
}
