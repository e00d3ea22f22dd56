/*
 * Moves the boss sideways at a constant speed with its sprite facing along that direction, fires a
 * bullet prefab on a timer while isDead is false, and loads the victoria scene after enough bullet
 * hits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Boss : MonoBehaviour {
    public bool atack;
    private Rigidbody2D rb2d;
    public Transform bulletSpawn;
    public GameObject bulletPrefab;
    private float counter;
    public float spawnTime;
    private bool isDead;
    public int counterVidas;
    public float speed=1;
    void Start() {
        rb2d = GetComponent<Rigidbody2D>();
        counterVidas=0;
    }

    void Update() {


        if (!isDead) {
            if (speed < 0f) {
                GetComponent<SpriteRenderer>().flipX = false;

            } else {
                GetComponent<SpriteRenderer>().flipX = true;
            }
            rb2d.velocity = new Vector3(speed,0,0);
            counter += Time.deltaTime;
            // Resetting to zero drops any overshoot past spawnTime.
            if (counter > spawnTime) {
                dispararBala();
                counter = 0f;
            }
        }
        if (Input.GetAxis("Fire2") > 0) {

        }
    }
    void dispararBala() {

        Instantiate(bulletPrefab, bulletSpawn.position, bulletSpawn.rotation);

    }

    
    void OnCollisionEnter2D(Collision2D collision) {
        if (collision.gameObject.tag == "Bala") {
            // Checked before the increment, so with counterVidas starting at 0 it reaches 10 after
            // ten hits, and only the eleventh hit loads the scene.
            if (counterVidas >= 10) {
                Destroy(collision.gameObject);
                SceneManager.LoadScene("victoria");
            }
            counterVidas++;
        }
    }
}
