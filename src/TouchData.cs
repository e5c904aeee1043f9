/*
 * Plain holder of one touch's positions, distances, angle and direction; it has no logic.
 */
using UnityEngine;

public class TouchData
{
    public Vector3 startPosition;
    public Vector3 worldPosition;
    public Vector3 screenPosition;
    public float distance;
    public float distanceX;
    public float distanceY;
    public float angle;
    public string direction;
    public int index;
    public int length;
}
