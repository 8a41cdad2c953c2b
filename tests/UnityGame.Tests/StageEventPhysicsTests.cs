// The stage-event receivers that set bodies and colliders.
using System.Collections.Generic;
using UnityEngine;
using UnityGame.App.Action.Event;
using Xunit;

namespace UnityGame.Tests
{
    /// <summary>
    /// Every test fires receivers with Send and reads Rigidbody2D or Collider2D properties straight
    /// back; only the velocity test advances the engine.
    /// </summary>
    public class StageEventPhysicsTests : StageEventTest
    {
        [Fact]
        public void EventRigid2D_SetsEachEntrysValuesOnItsBodyAndList()
        {
            var (single, listed) = (Add<Rigidbody2D>(), Add<Rigidbody2D>());
            // One entry sets the same five values on its single _Rigid and on each body in
            // _Rigids, so both bodies must end up Kinematic with mass 2, drag 0.5, angular drag
            // 0.3 and gravity scale 3.
            Send(Add<EventRigid2D>().Set("_Target", new List<EventRigid2D.Target>
            {
                new EventRigid2D.Target
                {
                    _Rigid = single, _Rigids = new List<Rigidbody2D> { listed }, _BodyType = RigidbodyType2D.Kinematic,
                    _Mass = 2f, _Drag = 0.5f, _AngularDrag = 0.3f, _GravityScale = 3f,
                },
            }));
            Assert.All(new[] { single, listed }, r => Assert.Equal((RigidbodyType2D.Kinematic, 2f, 0.5f, 0.3f, 3f),
                (r.bodyType, r.mass, r.drag, r.angularDrag, r.gravityScale)));
        }

        [Fact]
        public void EventRigidSetters_SetBodyTypeDragAndMassOnBothLists()
        {
            var (direct, onObject) = (Add<Rigidbody2D>(), Add<Rigidbody2D>());
            // Each setter gets the first body in _Rigids and the second through _GameObjects, so
            // one assertion checks both ways of naming a body.
            T Event<T>() where T : Component => Add<T>().Set("_Rigids", new List<Rigidbody2D> { direct }).Set("_GameObjects", List(onObject));
            Send(Event<EventRigidBodyType>().Set("_RigidbodyType2D", RigidbodyType2D.Static));
            Send(Event<EventRigidLinearDrag>().Set("_Amount", 4f));
            Send(Event<EventRigidMass>().Set("_Mass", 6f));
            Assert.All(new[] { direct, onObject }, r => Assert.Equal((RigidbodyType2D.Static, 4f, 6f), (r.bodyType, r.drag, r.mass)));
        }

        [Fact]
        public void EventRigidAddForceAndTorque_PushBothLists()
        {
            var (direct, onObject) = (Add<Rigidbody2D>(), Add<Rigidbody2D>());
            T Event<T>() where T : Component => Add<T>().Set("_Rigids", new List<Rigidbody2D> { direct }).Set("_GameObjects", List(onObject));
            Send(Event<EventRigidAddForce>().Set("_Force", new Vector2(0f, 100f)));
            Send(Event<EventRigidAddTorque>().Set("_Force", new Vector2(2f, 0f)).Set("_ForceMode", ForceMode2D.Impulse));
            Assert.All(new[] { direct, onObject }, r =>
            {
                // With the default mass of 1, a force of (0,100) in the default mode is expected
                // to show as 100 × fixedDeltaTime of velocity right after Send.
                Assert.Equal(new Vector2(0f, 100f * Time.fixedDeltaTime), r.velocity);
                // The torque receiver takes its amount from _Force.x; an Impulse of 2 is expected
                // to give 2 × Rad2Deg, about 114.59 degrees per second, checked to 3 decimals.
                Assert.Equal(2f * Mathf.Rad2Deg, r.angularVelocity, 3);
            });
        }

        [Fact]
        public void EventRigidAddForce_WithDirAdjust_TurnsTheForceWithTheBody()
        {
            var body = Add<Rigidbody2D>();
            // Turned 90° about z, the force (10,0) rotated with the body becomes (0,10), so only
            // the y velocity should change, by 10 × fixedDeltaTime.
            body.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
            Send(Add<EventRigidAddForce>().Set("_Rigids", new List<Rigidbody2D> { body }).Set("_GameObjects", new List<GameObject>())
                .Set("_Force", new Vector2(10f, 0f)).Set("_IsDirAdjust", true));
            Assert.Equal(0f, body.velocity.x, 3);
            Assert.Equal(10f * Time.fixedDeltaTime, body.velocity.y, 3);
        }

        [Fact]
        public void EventRigidVelocity_MovesUntilStopPos_ThenStopsThereAndCompletes()
        {
            var (body, complete) = (Add<Rigidbody2D>(), Counter());
            // IsStop has no underscore; velocity (3,0) is set at once, and the stop point is x 2.
            Send(Add<EventRigidVelocity>().Set("_Rigid", body).Set("_Velocity", new Vector2(3f, 0f))
                .Set("IsStop", true).Set("_StopPos", new Vector2(2f, 0f)).Set("_CompleteAct", List(complete)));
            Assert.Equal(new Vector2(3f, 0f), body.velocity);
            body.transform.position = new Vector3(1.5f, 0f, 0f); // the physics' part: the body has moved
            // At x 1.5 the body is still short of the stop point, so two frames send nothing.
            Engine.Run(2);
            Assert.Equal(0, complete.Count);
            // Moving past to x 2.1 lets the next frames complete once, zero the velocity and put
            // the body back on exactly (2,0,0).
            body.transform.position = new Vector3(2.1f, 0f, 0f);
            Engine.Run(2);
            Assert.Equal(1, complete.Count);
            Assert.Equal(Vector2.zero, body.velocity);
            Assert.Equal(new Vector3(2f, 0f, 0f), body.transform.position);
        }

        [Fact]
        public void EventDrop_MakesItsBodyFall_AndHidesItsCollider()
        {
            // The drop acts on the body and collider on its own object: Kinematic becomes Dynamic
            // with gravity scale 2, and _IsHideCollider disables the collider.
            var drop = Add<EventDrop>().Set("_GravityScale", 2f).Set("_IsHideCollider", true);
            var body = drop.gameObject.AddComponent<Rigidbody2D>();
            body.bodyType = RigidbodyType2D.Kinematic;
            var coll = drop.gameObject.AddComponent<BoxCollider2D>();
            Send(drop);
            Assert.Equal((RigidbodyType2D.Dynamic, 2f), (body.bodyType, body.gravityScale));
            Assert.False(coll.enabled);
        }

        [Fact]
        public void EventColliderActivateAndOffset_SetEachEntrysColliders()
        {
            var (single, listed) = (Add<BoxCollider2D>(), Add<CircleCollider2D>());
            var colls = new List<Collider2D> { listed };
            // Each Data entry applies to its _Coll and to every collider in _Colls; a box and a
            // circle share the list, so the setters work through the Collider2D base.
            Send(Add<EventColliderActivate>().Set("_Target", new List<EventColliderActivate.Data>
                { new EventColliderActivate.Data { _Coll = single, _Colls = colls, _Value = false } }));
            Send(Add<EventColliderChangeOffset>().Set("_Target", new List<EventColliderChangeOffset.Data>
                { new EventColliderChangeOffset.Data { _Coll = single, _Colls = colls, _Offset = new Vector2(1f, 2f) } }));
            Assert.All(new Collider2D[] { single, listed }, c => Assert.Equal((false, new Vector2(1f, 2f)), (c.enabled, c.offset)));
        }

        [Fact]
        public void EventColliderSize_SetsBoxSizeAndCircleRadius()
        {
            var (box, circle) = (Add<BoxCollider2D>(), Add<CircleCollider2D>());
            // The box entry uses only _Colls and the circle entry only _Coll with an empty list,
            // showing that either source is enough on its own.
            Send(Add<EventColliderSize>()
                .Set("_BoxColl", new List<EventColliderSize.Box>
                    { new EventColliderSize.Box { _Colls = new List<BoxCollider2D> { box }, _Offset = Vector2.up, _Size = new Vector2(3f, 4f) } })
                .Set("_CircleColl", new List<EventColliderSize.Circle>
                    { new EventColliderSize.Circle { _Coll = circle, _Colls = new List<CircleCollider2D>(), _Radius = 2f } }));
            Assert.Equal((Vector2.up, new Vector2(3f, 4f)), (box.offset, box.size));
            Assert.Equal(2f, circle.radius);
        }
    }
}
