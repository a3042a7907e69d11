/*
 * Wraps System.Random: nextInt(a) returns 0 to a-1 and nextInt(a, b) returns a to b-1.
 */
using System;
using UnityEngine;

public class MyRandom
{
    public System.Random random;
    public MyRandom()
    {
        this.random = new System.Random();
    }
    public int nextInt()
    {
        return this.random.Next();
    }
    public int nextInt(int a)
    {
        return this.random.Next(a);
    }
    public int nextInt(int a, int b)
    {
        return this.random.Next(a, b);
    }
}
