/*
 * A static delegate slot for handlers that take an IMovable.
 */
using UnityEngine;

public class MovaleEvent
{
    public delegate void MovableDelegate(IMovable m);

    public static MovableDelegate OnPositionChanged;
}
