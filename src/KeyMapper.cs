/*
 * Translates Unity KeyCode values into the integer key codes the game uses, through a table built
 * once in the static constructor. Letters A to Z map to the consecutive codes 97 to 122 and digit
 * keys 0 to 9 to 48 to 57. Arrows, function keys, Backspace, Return, Tab, Escape and Equals get
 * negative codes.
 */
using UnityEngine;
using System;
using System.Collections;

public class KeyMapper
{
    private static Hashtable keyMap;

    /// <summary>
    /// Runs once before the first getMappedKey call; Hashtable.Add would throw if a key were listed
    /// twice, so each KeyCode must appear only once.
    /// </summary>
    static KeyMapper()
        {
            keyMap = new Hashtable();

            keyMap.Add(KeyCode.A, 97);
            keyMap.Add(KeyCode.B, 98);
            keyMap.Add(KeyCode.C, 99);
            keyMap.Add(KeyCode.D, 100);
            keyMap.Add(KeyCode.E, 101);
            keyMap.Add(KeyCode.F, 102);
            keyMap.Add(KeyCode.G, 103);
            keyMap.Add(KeyCode.H, 104);
            keyMap.Add(KeyCode.I, 105);
            keyMap.Add(KeyCode.J, 106);
            keyMap.Add(KeyCode.K, 107);
            keyMap.Add(KeyCode.L, 108);
            keyMap.Add(KeyCode.M, 109);
            keyMap.Add(KeyCode.N, 110);
            keyMap.Add(KeyCode.O, 111);
            keyMap.Add(KeyCode.P, 112);
            keyMap.Add(KeyCode.Q, 113);
            keyMap.Add(KeyCode.R, 114);
            keyMap.Add(KeyCode.S, 115);
            keyMap.Add(KeyCode.T, 116);
            keyMap.Add(KeyCode.U, 117);
            keyMap.Add(KeyCode.V, 118);
            keyMap.Add(KeyCode.W, 119);
            keyMap.Add(KeyCode.X, 120);
            keyMap.Add(KeyCode.Y, 121);
            keyMap.Add(KeyCode.Z, 122);

            keyMap.Add(KeyCode.Alpha0, 48);
            keyMap.Add(KeyCode.Alpha1, 49);
            keyMap.Add(KeyCode.Alpha2, 50);
            keyMap.Add(KeyCode.Alpha3, 51);
            keyMap.Add(KeyCode.Alpha4, 52);
            keyMap.Add(KeyCode.Alpha5, 53);
            keyMap.Add(KeyCode.Alpha6, 54);
            keyMap.Add(KeyCode.Alpha7, 55);
            keyMap.Add(KeyCode.Alpha8, 56);
            keyMap.Add(KeyCode.Alpha9, 57);

            keyMap.Add(KeyCode.Space, 32);
            keyMap.Add(KeyCode.F1, -21);
            keyMap.Add(KeyCode.F2, -22);
            keyMap.Add(KeyCode.Equals, -25);
            keyMap.Add(KeyCode.Minus, 45);
            keyMap.Add(KeyCode.F3, -23);
            keyMap.Add(KeyCode.UpArrow, -1);
            keyMap.Add(KeyCode.DownArrow, -2);
            keyMap.Add(KeyCode.LeftArrow, -3);
            keyMap.Add(KeyCode.RightArrow, -4);
            keyMap.Add(KeyCode.Backspace, -8);
            keyMap.Add(KeyCode.Return, -5);
            keyMap.Add(KeyCode.Period, 46);
            keyMap.Add(KeyCode.At, 64);
            keyMap.Add(KeyCode.Tab, -26);
            keyMap.Add(KeyCode.Escape, -27);
    }

    public static int getMappedKey(KeyCode k)
    {
        // The KeyCode is boxed for the lookup; boxed enums compare by value, so any boxed copy of
        // the same key finds the entry.
        object var = KeyMapper.keyMap[k];

        if (var == null)
        {
            // Keys absent from the table, such as F4, return 0, while KeyCode.C gives 99.
            return 0;
        }
        return (int)var;

    }
}
