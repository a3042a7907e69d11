/*
 * Holds a map's raw tile and layer arrays, id, zone and name, and fills pointMap with points read
 * from a server message.
 */
using System;


public class MapInfo
{
	public sbyte[] tileData;

	public sbyte[] layerData;

	public short mapId;

	public sbyte zoneId;

	public string mapName;

	public _171 pointMap = new _171("DataMap.vecPointMap");

	public MapInfo()
	{
	}

	public static _173 shared = new _173();

	public virtual void SetLayerData(sbyte[] mdata)
	{
		layerData = mdata;
	}

	public virtual void SetTileData(sbyte[] mdata)
	{
		tileData = mdata;
	}

	public virtual void ReadPoints(_142 msg)
	{
		try
		{
			// The first read gives the point count; each point then takes three reads, added in
			// order.
			sbyte num = msg.Reader().readSByte();
			for (int i = 0; i < num; i++)
			{
				_201 point = new _201();
				point.fif = msg.Reader().readNext();
				point.fhi = msg.Reader().readShort();
				point.fhj = msg.Reader().readShort();
				pointMap.ede(point);
			}
		}
		catch (Exception)
		{
		}
	}
}
