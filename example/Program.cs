// Plays the Unity engine's part for the two scripts.
using UnityEngine;
using UnityEngine.SceneManagement;

public class Program {
    public static void Main(string[] args) {
        // args[0] and args[1] are the two scripts' speeds, args[2] their shared spawnTime, args[3]
        // the frame count, and later args are tags of objects that hit the boss.
        var boss = Place<Boss>(args[0], args[2]);
        var scripts = new MonoBehaviour[] { boss, Place<EnemyVolador>(args[1], args[2]) };
        Time.deltaTime = 0.1f;
        for (int frame = 1; frame <= int.Parse(args[3]); frame++) {
            foreach (var script in scripts) {
                // The scene count taken before Update makes the last printed field the number of
                // objects Update added, 1 per Instantiate.
                int before = GameObject.scene.Count;
                script.SendMessage("Update");
                Console.WriteLine($"{frame} {script.GetType().Name} {script.GetComponent<Rigidbody2D>().velocity.x} {script.GetComponent<SpriteRenderer>().flipX} {GameObject.scene.Count - before}");
            }
        }
        foreach (var tag in args.Skip(4)) {
            var hit = new GameObject { tag = tag };
            GameObject.scene.Add(hit);
            // True is printed when the boss's handler destroyed the hit.
            boss.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = hit });
            Console.WriteLine($"{tag} {boss.counterVidas} {!GameObject.scene.Contains(hit)} {SceneManager.loaded ?? "none"}");
        }
    }

    static T Place<T>(string speed, string spawnTime) where T : MonoBehaviour, new() {
        var body = new GameObject();
        body.AddComponent<Rigidbody2D>();
        body.AddComponent<SpriteRenderer>();
        // dynamic sets T's fields by name, since the constraint only promises a MonoBehaviour;
        // Start runs once they are set.
        dynamic script = body.AddComponent<T>();
        script.speed = float.Parse(speed);
        script.spawnTime = float.Parse(spawnTime);
        script.bulletSpawn = new Transform();
        script.bulletPrefab = new GameObject();
        script.SendMessage("Start");
        return script;
    }
}
