/*
 * Exposes activeInHierarchy under the name GetActive, so parent activity counts.
 */
using UnityEngine;

public static class GameObjectExtensions
{
    public static bool GetActive(this GameObject target)
    {
        return target.activeInHierarchy;
    }
}
