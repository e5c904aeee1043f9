// Stand-in for Photon's ExitGames.Client.GUI: the gizmo shapes that GizmoTypeDrawer draws.
namespace ExitGames.Client.GUI
{
    public enum GizmoType { WireSphere, Sphere, WireCube, Cube }
}
