/*
 * Builds a ship with its panel objects and missile spawner, then replays words as turns, physics
 * steps or trigger hits, and prints the state after each one.
 */
using UnityEngine;

public class Program {
    public static void Main(string[] args) => Play(args);

    /// <summary>
    /// 布置场景，逐词游玩
    /// </summary>
    public static Ship Play(params string[] words)
    {
        // Empties the shared registry so that each run lists only its own objects, even when Play
        // is called several times.
        GameObject.all.Clear();
        var ship = new Ship { gameObject = new GameObject("Ship"), m_Transform = new(), F_speed = 1, Z_speed = 90,
            Anniu = new GameObject("Anniu"),
            Jieshu = new GameObject("Jieshu") { activeSelf = false },
            tiaojian = new GameObject("tiaojian") { activeSelf = false },
            Daodanshengchengs = new Daodanshengcheng { gameObject = new GameObject("Daodanshengcheng") } };
        ship.SendMessage("Awake");
        foreach (var word in words)
        {
            if (word == "left") ship.Left();
            else if (word == "right") ship.Right();
            else if (word == "step") ship.SendMessage("FixedUpdate");
            else ship.SendMessage("OnTriggerEnter", new Collider { gameObject = new GameObject(word) { tag = word } });
            var t = ship.m_Transform;
            Console.WriteLine($"{word}: {t.position.x:0.##} {t.position.z:0.##} {t.eulerAngles.y} {ship.jianglifenshu} {string.Join(" ", GameObject.all.FindAll(o => o.activeSelf).ConvertAll(o => o.name))}");
        }
        return ship;
    }
}
