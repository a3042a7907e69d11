/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: the
 * screen's player, and addEffect, which puts an effect of a type and subtype at x, y for a time
 * (ms) on a layer; the stand-in records it in the Unity stand-in's log.
 */
using Source.AI;
using UnityEngine;

namespace Source.Map
{
    public class GameScreen
    {
        public static Creature player;

        public static void addEffect(int type, int subType, int x, int y, int time, int zIndex, ValsBase parent)
        {
            Debug.Log("effect " + type + "/" + subType + " at " + x + "," + y + " for " + time + " z " + zIndex);
        }
    }
}
