/*
 * Drives one player sprite near the goal. On start it uses its distance to the GOAL-tagged object
 * and the SoccerManager's playNum to decide whether it may kick. Each frame it sets sprite draw
 * order from its z position, and when the ball enters its trigger it starts the kick animation.
 * The Animator is fetched only when kicking is allowed, so players out of range never animate a
 * kick.
 */
using UnityEngine;

public class TeamController : MonoBehaviour {

    private Animator anim;
    private GameObject goalPost;
    public bool canShoot;

    SpriteRenderer[] childRenderers;

	void Start () {
        childRenderers = GetComponentsInChildren<SpriteRenderer>();
        goalPost = GameObject.FindWithTag("GOAL");
        CheckDistancePosition();
    }

    void CheckDistancePosition() {
        // Measures from this world position to the goal's local position. In play modes 1, 3 and 4
        // the player may shoot within 2.5 units; in mode 2 only within 1 unit.
        float distanceNum = Mathf.Abs(Vector3.Distance(transform.position, goalPost.transform.localPosition));

        int num = GameObject.Find("SoccerManager").GetComponent<SoccerManager>().playNum;

        switch (num) {
            case 1:
            case 3:
            case 4:
                if(distanceNum <= 2.5f) {
                    anim = GetComponent<Animator>();
                    canShoot = true;
                }
                break;
            case 2:
                if(distanceNum <= 1f) {
                    anim = GetComponent<Animator>();
                    canShoot = true;
                }
                break;
        }
    }
	
	void Update () {
        // Nearer sprites (smaller z) draw on top: z 3.4 rounds to 3 and gives order 7, while z -2
        // gives order 12.
        GetComponent<SpriteRenderer>().sortingOrder = -(Mathf.RoundToInt(this.transform.position.z)) + 10;

        int tempNum = GetComponent<SpriteRenderer>().sortingOrder;

        // Child renderers are offset by index: 0 matches the body, 1 to 3 sit one above, 4 one
        // below and 5 two above. Any renderers past index 5 keep their order. The array from
        // GetComponentsInChildren includes this object's own SpriteRenderer.
        for (int i = 0; i < childRenderers.Length; i++) {
            if(i == 0) {
                childRenderers[i].sortingOrder = tempNum;
            }
            else if(i < 4) {
                childRenderers[i].sortingOrder = tempNum + 1;
            }
            else if(i == 4) {
                childRenderers[i].sortingOrder = tempNum - 1;
            }
            else if(i == 5) {
                childRenderers[i].sortingOrder = tempNum + 2;
            }
        }
    }

    void OnTriggerEnter(Collider col) {
        if (canShoot && col.CompareTag("BALL")) {
            if (anim != null) {
                anim.SetBool("KICK", true);
            }
        }
    }
}
