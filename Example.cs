// Plays the engine: builds the objects, then one FixedUpdate per isTrigger flag.
using Evvavo.education_vfx.Shared.VFXPhysicsOverride;
using UnityEngine;

var vfx = new GameObject();
var particles = new GameObject(vfx).AddComponent<ParticleSystem>();
var component = vfx.AddComponent<VFXPhysicsOverride>();
foreach (var flag in args)
{
    component.GetComponentsInChildren<BoxCollider>()[0].isTrigger = bool.Parse(flag);
    component.SendMessage("FixedUpdate");
    System.Console.WriteLine($"{flag}: {particles.collision.enabled}");
}
