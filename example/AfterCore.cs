// The shot (Source.Game.ValChild.Bullet, over the stand-in stubs/ShotFramework), Position and RandomHop.
using System;
using System.Reflection;
using Source.AI;
using Source.Game.ValChild;
using Source.GameFrame;
using Source.Map;
using UnityEngine;

public static partial class Example
{
    // Shot ownerId bulletId targetX targetY: setBullet, then the builders that aim at the targets
    // and that load the three layers (private, so called by name); prints the increments, the
    // child projectiles and the draws.
    public static void Shot(int[] a)
    {
        Creature owner = new Creature { id = a[0], x = 100, y = 200, height = 50 };
        new Creature { x = a[2], y = a[3], height = 40 };
        Bullet b = new Bullet { owner = owner, bulletId = a[1], x = 100, y = 200, targets = new MyVector(), listBullet = new MyVector(), listImgRender = new MyVector(), startXBullet = new int[4], startYBullet = new int[4] };
        b.targets.addElement(new ValsBase { x = a[2], y = a[3] });
        b.setBullet();
        BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(Bullet).GetMethod("buildBullet", f).Invoke(b, null);
        typeof(Bullet).GetMethod("buildRedWatermelon", f).Invoke(b, null);
        Console.WriteLine("increments " + typeof(Bullet).GetField("incX", f).GetValue(b) + "," + typeof(Bullet).GetField("incY", f).GetValue(b));
        foreach (MyVector v in new[] { b.listBullet, b.listImgRender })
        {
            for (int i = 0; i < v.size(); i++)
            {
                Projectile p = (Projectile)v.elementAt(i);
                Console.WriteLine("projectile " + p.x + "," + p.y + " to " + p.destX + "," + p.destY + " flip " + p.flip);
            }
        }
        b.draw(new GameCanvas());
        FrameRecord.Take().ForEach(Console.WriteLine);
    }

    // Position x y px py range: closeness per axis.
    public static void Position(int[] a)
    {
        Position p = new Position(a[0], a[1]);
        Console.WriteLine("near x " + p.IsNearX(a[2], a[4]) + ", near y " + p.IsNearY(a[3], a[4]));
    }

    // Hop updates: the offsets, one per update.
    public static void Hop(int[] a)
    {
        RandomHop h = new RandomHop();
        for (int i = 0; i < a[0]; i++)
        {
            h.update();
            Console.Write(h.offset + " ");
        }
        Console.WriteLine();
    }
}
