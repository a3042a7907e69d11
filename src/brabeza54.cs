/*
 * Class 54, the service that sends the game's requests to the server: ndz gives the one instance;
 * nfv asks for the data of effect id (code 1; the answer goes to 36.kdn) and neb sends a position
 * x, y (code 2; a pickup there, or a step of a move); nfw the id and sub index of a pressed
 * button (code 3). Each builds its Message and sends it through the session.
 */
public class brabeza54
{
	private static brabeza54 instance = new brabeza54();

	public static brabeza54 ndz()
	{
		return instance;
	}

	public void neb(short x, short y)
	{
		Message m = new Message(2);
		m.Writer().writeShort(x);
		m.Writer().writeShort(y);
		Session.gI().sendMessage(m);
	}

	public void nfw(short id, short sub)
	{
		Message m = new Message(3);
		m.Writer().writeShort(id);
		m.Writer().writeShort(sub);
		Session.gI().sendMessage(m);
	}

	public void nfv(short id)
	{
		Message m = new Message(1);
		m.Writer().writeShort(id);
		Session.gI().sendMessage(m);
	}
}
