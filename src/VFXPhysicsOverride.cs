/*
 * Turns off collision on every child particle system while an added, disabled BoxCollider's
 * isTrigger flag is true, and turns it back on when the flag is false, checking once per physics
 * step.
 */
using UnityEngine;

namespace Evvavo.education_vfx.Shared.VFXPhysicsOverride
{
    public partial class VFXPhysicsOverride : MonoBehaviour
    {
        private ParticleSystem[] _particleSystems;
        private BoxCollider _virtualCollider;
        private bool _currentState;

        private void Awake()
        {
            _particleSystems = GetComponentsInChildren<ParticleSystem>();
            _virtualCollider = gameObject.AddComponent<BoxCollider>();
            _virtualCollider.enabled = false;
        }

        private void ChangeParticleCollision(bool state)
        {
            foreach (var component in _particleSystems)
            {
                var collision = component.collision;
                collision.enabled = state;
            }
        }

        private void FixedUpdate()
        {
            // Both values start false, so particle collision keeps its authored setting until
            // isTrigger first changes.
            if (_currentState == _virtualCollider.isTrigger)
            {
                return;
            }

            // Caches the new flag and applies its inverse, so a true flag disables collision.
            ChangeParticleCollision(!(_currentState = _virtualCollider.isTrigger));
        }
    }
}
