/*
 * Callbacks for a bean character that reset Animator flags, re-enable its BoxCollider2D on
 * landing, end the match through GameManager and emit particles from its last child.
 */
using UnityEngine;
using UnityEngine.UI;

public enum BeanState
{
    Baking,
    Beaning,
    Toasting
}

public class BeanController : MonoBehaviour
{
    public AudioSource audio;
    public bool hit;
    public float hitCountdown;
    public float hitCooldown;
    public BeanState state;
    public int health, maxHealth;
    public int damage;

    public void StopCharging()
    {
        GetComponent<Animator>().SetBool("isCharging", false);
    }

    public void grounded()
    {
        // Only the Baking state clears hasJumped; the other states leave it set.
        if (state == BeanState.Baking)
        {
            GetComponent<Animator>().SetBool("hasJumped", false);
        }

        // Both paths re-enable the collider, and only a hit bean also clears isHit.
        if (hit)
        {
            GetComponent<Animator>().SetBool("isHit", false);
            GetComponent<BoxCollider2D>().enabled = true;
            return;
        }

        GetComponent<BoxCollider2D>().enabled = true;
    }

    public void GameOver()
    {
        GameManager.instance.GameOver();
        GetComponent<Animator>().Play(0);
    }

    public void EmitParticles()
    {
        // Expects the last child to carry the ParticleSystem, and emits three particles from it.
        transform.GetChild(transform.childCount - 1).GetComponent<ParticleSystem>().Emit(3);
    }
}
