/*
 * The game's IMessageHandler: the session hands it each server message and the outcome of the
 * connection on the game's thread. Each is logged and turned into the call of the game's part it
 * is for; README "Network" lists the message codes and their fields. The map's points are kept in
 * map: they are the things lying on the map (104.afl) that a tap can pick up.
 */
using UnityEngine;

public class MessageHandler : IMessageHandler
{
	public static MapInfo map = new MapInfo();

	public void onMessage(Message message)
	{
		Debug.Log("msg " + message.command);
		DataReader r = message.Reader();
		switch (message.command)
		{
		case 1:
			brabeza36.kdn(r.buffer, true);
			break;
		case 3:
			map.ReadPoints(message);
			brabeza104.afl = map.pointMap;
			break;
		case 4:
			brabeza123 c = ohb(r.readByte(), r.readInt());
			c.bix = r.readShort();
			c.biy = r.readShort();
			c.bht = new string[] { r.readUTF() };
			break;
		case 5:
			int type = r.readShort();
			int subtype = r.readShort();
			brabeza123 caster = ohb(r.readByte(), r.readInt());
			brabeza187 target = new brabeza187();
			target.ely = r.readByte();
			target.elz = r.readInt();
			target.ema = r.readInt();
			MyVector vec = new MyVector();
			vec.ede(target);
			brabeza41 skill = new brabeza41(type, subtype, caster, vec);
			if (skill.CreateEffectSkill())
			{
				brabeza51.mqi.ede(skill);
			}
			break;
		case 6:
			brabeza51.mqi.ede(new brabeza38(r.readUTF(), r.readShort(), r.readShort(), r.readByte()));
			break;
		case 7:
			brabeza123 owner = ohb(r.readByte(), r.readInt());
			MainBuff buff = new MainBuff(r.readShort());
			buff.setTime(r.readInt());
			owner.bpl.ede(buff);
			break;
		case 8:
			brabeza123 speaker = ohb(r.readByte(), r.readInt());
			ChatBubble bubble = new ChatBubble();
			bubble.SetText(r.readUTF(), true);
			bubble.SetPosition(speaker.bix, speaker.biy - speaker.bjk);
			brabeza48.lzs.ede(bubble);
			break;
		case 9:
			brabeza76 notice = new brabeza76(r.readUTF(), r.readByte());
			notice.Prepare(null);
			brabeza48.lzt.ede(notice);
			break;
		case 12:
			Command button = new Command(r.readUTF(), r.readShort());
			button.setPosition(r.readShort(), r.readShort());
			brabeza48.lzr.ede(button);
			break;
		case 10:
			brabeza51.mqi.ede(new EffectBeam(r.readByte(), r.readShort(), r.readShort(), r.readShort(), r.readShort()));
			break;
		case 11:
			string key = r.readUTF();
			string definition = r.readShort().ToString();
			for (int i = 1; i < 8; i++)
			{
				definition += ";" + r.readShort();
			}
			brabeza51.mqc.ede(new brabeza36(key, definition));
			break;
		case 13:
			brabeza128 learnt = new brabeza128();
			brabeza199.ezt[r.readByte()][r.readByte()].nkl = learnt;
			learnt.cde = r.readShort();
			learnt.cdi = r.readByte();
			learnt.cdj = r.readInt();
			learnt.cdu = r.readBoolean();
			break;
		case 14:
			brabeza79.ohh(new brabeza74(r.readUTF(), r.readInt()));
			brabeza51.mug = true;
			break;
		case 15:
			brabeza51.mtu.ede(new brabeza116(new brabeza45(r.readShort(), r.readByte()), r.readShort(), r.readShort(), r.readBoolean(), r.readBoolean()));
			break;
		}
	}

	/// <summary>
	/// The character of that kind and id, put on the map when it is new; the first of kind 0 is
	/// the player's own (the canvas made it with no id yet).
	/// </summary>
	private static brabeza123 ohb(int kind, int id)
	{
		brabeza123 c = brabeza123.bxe(kind, id);
		if (c == null && kind == 0 && brabeza51.mpy.bib == 0)
		{
			c = brabeza51.mpy;
			c.bib = id;
		}
		else if (c == null)
		{
			c = new brabeza123();
			c.bnj = kind;
			c.bib = id;
			brabeza51.mqc.ede(c);
		}
		return c;
	}

	public void onConnectionFail()
	{
		Debug.Log("connection fail");
	}

	public void onDisconnected()
	{
		Debug.Log("disconnected");
	}

	public void onConnectOK()
	{
		Debug.Log("connect ok");
	}
}
