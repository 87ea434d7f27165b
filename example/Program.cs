/*
 * Builds a scene by hand with a collider on the Dude layer at the origin and a default-layer one
 * at (3, 0), sets up an Arrow at (-2, 0) with the two number arguments, steps it until
 * CollideWithGround is set or lifeTime runs out, and prints its final state.
 */
using UnityEngine;

// Does the engine's part for one shot.
var dude = new Dude();
dude.gameObject.layer = LayerMask.NameToLayer("Dude");
new BoxCollider2D { gameObject = dude.gameObject };
new BoxCollider2D().transform.position = new Vector2(3, 0);
// A mask of -1 sets every bit, so the stub raycast tests colliders on every layer.
var arrow = new Arrow { dustParticle = new(), lifeTime = 1, mask = new(-1) };
arrow.Setup(new Vector2(-2, 0), new Vector2(float.Parse(args[0]), float.Parse(args[1])));
while (!arrow.CollideWithGround && arrow.lifeTime > 0)
    arrow.Step(0.02f);
var p = arrow.transform.position;
Console.WriteLine($"{p.x:F2} {p.y:F2} {arrow.transform.rotation.eulerAngles.z} {arrow.CollideWithGround} {arrow.CollidingWithDude}");
