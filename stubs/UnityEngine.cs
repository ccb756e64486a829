// A plain stand-in for the Unity engine: it sets the player up, calls its Update each frame, prints each force.
using System.Reflection;
using UnityEngine;

var player = new movementscript { isLocalPlayer = !args.Contains("remote"), rigidbody = new(), boxCollider = new((new(0, 0.5f + float.Parse(args[0])), new(0.5f, 0.5f))), groundlayer = 1 << 8 };
foreach (var frame in args[1..])
{
    Input.before = Input.held;
    Input.held = frame.Split('+');
    typeof(movementscript).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(player, null);
}

namespace UnityEngine
{
    public enum KeyCode { Space, A, D }
    public enum ForceMode2D { Force, Impulse }
    public record struct Vector2(float x, float y) { public static Vector2 down = new(0, -1); }
    public record BoxCollider2D((Vector2 center, Vector2 extents) bounds);
    public record struct RaycastHit2D(object collider);
    public class Rigidbody2D
    {
        /// <summary>
        /// Unity moves the body; this only prints.
        /// </summary>
        public void AddForce(Vector2 force, ForceMode2D mode) => System.Console.WriteLine($"{mode} {force.x} {force.y}");
    }
    public static class Physics2D
    {
        /// <summary>
        /// Unity tests scene colliders; this stub hits only when layer 8 is masked and the ray ends
        /// at y ≤ 0.
        /// </summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) =>
            new((layerMask & 1 << 8) != 0 && origin.y + direction.y * distance <= 0 ? "ground" : null);
    }
    public static class Input
    {
        public static string[] held = [], before = [];
        public static bool GetKey(KeyCode key) => held.Contains(key.ToString());
        public static bool GetKeyDown(KeyCode key) => GetKey(key) && !before.Contains(key.ToString());
    }
}

namespace UnityEngine.Networking
{
    public class NetworkBehaviour { public bool isLocalPlayer; }
}
