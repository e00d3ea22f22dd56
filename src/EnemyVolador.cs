/*
 * Drives a flying enemy sideways at a constant speed, flips its sprite to face its direction of
 * travel, and spawns a bullet prefab at bulletSpawn each time the timer exceeds spawnTime.
 */
using UnityEngine;

public class EnemyVolador : MonoBehaviour
{
    private Rigidbody2D rb2d;
    public Transform bulletSpawn;
    public GameObject bulletPrefab;
    private float counter;
    public float spawnTime;
    public bool isDead;
    public int counterVidas;
    public float speed=1;
    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();
        counterVidas=0;
    }

    // Update is called once per frame
    void Update()
    {
         // A negative speed leaves the sprite unflipped, while zero or a positive speed flips it.
         if (speed < 0f) {
                GetComponent<SpriteRenderer>().flipX = false;

            } else {
                GetComponent<SpriteRenderer>().flipX = true;
            }
            rb2d.velocity = new Vector3(speed,0,0);
            counter += Time.deltaTime;
            if (counter > spawnTime) {
                dispararBala();
                counter = 0f;
            }
         
    }
     void dispararBala() {

        Instantiate(bulletPrefab, bulletSpawn.position, bulletSpawn.rotation);

    } 
}
