/*
 * Moves a projectile at a fixed speed each time the caller runs Step, raycasting across that
 * step's travel distance to find hits against the masked layers. Setup clears the hit flags, hides
 * the dust effect and sets position, rotation and direction, so it comes before stepping.
 */
using UnityEngine;

public class Arrow : MonoBehaviour
{
    const float Speed = 30f;

    public LayerMask mask;
    public GameObject dustParticle;

    public Transform arrowSpriteTransform;

    public Vector2 dir;
    public bool CollideWithGround { get; private set; }
    public bool CollidingWithDude { get; private set; }
    public Dude Dude { get; private set; }

    public bool killedPlayer;

    public float lifeTime;

    public void Step(float deltaTime)
    {
        lifeTime -= deltaTime;
        var position = (Vector2)transform.position;
        // The ray covers the whole step (Speed × deltaTime, e.g. 0.5 units at 1/60 s), so thin
        // colliders between frames are still hit.
        var hit = Physics2D.Raycast(position, dir, Speed * deltaTime, mask);
        if (hit.collider != null)
        {
            if (hit.collider.gameObject.layer == LayerMask.NameToLayer("Dude"))
            {
                CollidingWithDude = true;
                Dude = hit.collider.gameObject.GetComponent<Dude>();
                // A Dude hit doesn't stop the arrow; it still travels the full step.
                transform.position = position + dir * Speed * deltaTime;
            }
            else
            {
                CollideWithGround = true;
                // Ground stops the arrow at the contact point.
                transform.position = hit.point;
            }
            dustParticle.SetActive(true);
        }
        else
        {
            transform.position = position + dir * Speed * deltaTime;
        }
    }

    public void Setup(Vector2 pos, Vector2 dir)
    {
        CollideWithGround = false;
        CollidingWithDude = false;
        dustParticle.SetActive(false);
        transform.position = pos;
        // The angle is measured from up, so dir (1,0) gives -90 degrees.
        transform.rotation = Quaternion.Euler(0, 0, Vector2.SignedAngle(Vector2.up, dir));
        this.dir = dir;
    }
}
