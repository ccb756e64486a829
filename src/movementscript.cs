/*
 * Moves a networked 2D player from keyboard input on the owning client only: Space jumps when
 * ground lies just below, and A and D push left or right.
 */
using UnityEngine;
using UnityEngine.Networking;

public class movementscript : NetworkBehaviour {
    public Rigidbody2D rigidbody;
    public BoxCollider2D boxCollider;
    public int groundlayer;

    // Use this for initialization
    void Start () {
	
	}

    bool isonground()
    {
        // The ray runs half the collider's height plus 0.03 from its center, reaching just past
        // the bottom edge; groundlayer serves as the layer mask.
        RaycastHit2D raycasthit = Physics2D.Raycast(boxCollider.bounds.center, Vector2.down, boxCollider.bounds.extents.y + 0.03f, groundlayer);
        return raycasthit.collider != null;
    }
	
	// Update is called once per frame
	void Update () {
        // Copies of other players ignore local keys.
        if (!isLocalPlayer)
        {
            return;
        }

        if (Input.GetKeyDown(KeyCode.Space) && isonground())
        {
            rigidbody.AddForce(new Vector2(0, 10), ForceMode2D.Impulse);
        }
        if (Input.GetKey(KeyCode.A))
        {
            rigidbody.AddForce(new Vector2(-1, 0), ForceMode2D.Force);
        }
        if (Input.GetKey(KeyCode.D))
        {
            rigidbody.AddForce(new Vector2(1, 0), ForceMode2D.Force);
        }
    }
}
