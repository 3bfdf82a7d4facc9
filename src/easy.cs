/*
 * Awake publishes the instance as static me; left and right keep inpos within 0 to 2, while up and
 * finish only raise flags.
 */
using UnityEngine;

public class easy : MonoBehaviour {
    public static easy me;
    public int score, fake_score, bonus_score, inpos;
    public bool jump, finished;
    public AudioSource son_push_bonus, son_crash, son_score;

    void Awake() { me = this; }

    public void left() { if (inpos > 0) inpos--; }

    public void right() { if (inpos < 2) inpos++; }

    public void up() { jump = true; }

    public void finish() { finished = true; }
}
