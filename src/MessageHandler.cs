/*
 * The game's IMessageHandler: the session hands it each server message and the outcome of the
 * connection on the game's thread. Each is logged and turned into the call of the game's part it
 * is for; README "Network" lists the message codes and their fields. The map's points are kept in
 * map: they are the things lying on the map (104.afl) that a tap can pick up; a pickup's answer
 * takes the point off the map and hands its item to the HUD's list (79.ohg). A speaker keeps its
 * one bubble (123.bpm). The notices of kinds 3 and 4 go to the canvas's (48.lzt), the others to
 * the HUD's bars: 5 (its badge) to oeb, 10 to the centred oee, the rest to oed.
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
		case 2:
			int px = r.readShort();
			int py = r.readShort();
			short item = r.readShort();
			for (int i = brabeza104.afl.edg() - 1; i >= 0; i--)
			{
				brabeza201 point = (brabeza201)brabeza104.afl.edh(i);
				if (point.fhi == px && point.fhj == py)
				{
					brabeza104.afl.edl(i);
					brabeza48.lzu.ohg(new brabeza119((sbyte)point.fif, item, item));
				}
			}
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
			skill.atv = r.readInt();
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
			buff.applyTo(owner);
			owner.bpl.ede(buff);
			break;
		case 8:
			brabeza123 speaker = ohb(r.readByte(), r.readInt());
			brabeza48.lzs.edm(speaker.bpm);
			speaker.bpm = new ChatBubble();
			speaker.bpm.SetText(r.readUTF(), true);
			brabeza48.lzs.ede(speaker.bpm);
			break;
		case 9:
			brabeza76 notice = new brabeza76(r.readUTF(), r.readByte());
			notice.Prepare(null);
			if (notice.remove)
			{
				break;
			}
			switch (notice.type)
			{
			case brabeza76.TypeSpecial:
			case brabeza76.TypeSpecialAlt:
				brabeza48.lzt.ede(notice);
				break;
			case brabeza76.TypeNotice:
				brabeza79.oeb = notice;
				break;
			case brabeza76.TypeCentered:
				brabeza79.oee = notice;
				break;
			default:
				brabeza79.oed = notice;
				break;
			}
			break;
		case 12:
			string caption = r.readUTF();
			Command button = new Command(caption, r.readShort(), -1, null);
			button.setButton(r.readShort(), r.readShort(), null, caption);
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
			brabeza51.mqd.ede(new brabeza36(key, definition));
			break;
		case 13:
			brabeza128 learnt = new brabeza128();
			sbyte set = r.readByte();
			brabeza199.ezt[set][r.readByte()].nkl = learnt;
			brabeza51.mtq |= set != brabeza199.eyz;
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
