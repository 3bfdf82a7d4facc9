using UnityEngine;

public class Perso : MonoBehaviour {
    /// <summary>
    /// Target x positions per lane, indexed by easy.me.inpos.
    /// </summary>
    public int[] xpos;
    public bool dead;
    public float speed = 5.0f;
    public Animation Anime;
    public Animator perso_anime;
    public AnimationCurve Up;
    public float jump_y;
    public bodyhelp body;
    /// <summary>
    /// Last lane seen, so the sound plays once per lane change rather than every frame.
    /// </summary>
    public int newpos;
    void Start() { }

    void Update() {
        if (dead == false) {
            // Distance score is the truncated z position; bonus points from pickups are added on
            // top.
            easy.me.fake_score = (int)gameObject.transform.position.z;
            easy.me.score = easy.me.fake_score + easy.me.bonus_score;


            Vector3 pos = transform.position;

            // Lane steering and the lane-change sound run only while near the ground.
            if ( jump_y < 0.1f) {
                pos.x = Mathf.Lerp(pos.x, xpos[easy.me.inpos], Time.deltaTime * 20.0f);
                if (newpos != easy.me.inpos) {
                    easy.me.son_push_bonus.Play();
                    newpos = easy.me.inpos;
                }
                    
            }
            
            // jump_y is set by the curve at the end of the previous frame, so height lags one
            // frame.
            pos.y = jump_y;
            pos.z += Time.deltaTime * speed;
            transform.position = pos;

            // The flag is cleared here so one request starts exactly one jump.
            if (easy.me.jump) {
                easy.me.jump = false;
                Anime.CrossFade("horse_jump", 0.15f);
                Anime.CrossFadeQueued("horse_galloping", 0.15f);
                easy.me.son_push_bonus.Play();

            }

            jump_y = Up.Evaluate(Anime["horse_jump"].normalizedTime);


        }
    }


    public void OnTriggerEnter(Collider other) {
        if (other.tag == "Finish") {
            if (dead == false) {
                dead = true;
                Anime.CrossFade("horse_running_death", 0.15f);
                body.ragdoll();
                
                easy.me.finish();
                easy.me.son_crash.Play();
            }

        }

       if (other.tag == "Respawn") {
            // Integer Random.Range excludes the maximum, so each pickup adds 66 to 110.
            easy.me.bonus_score += Random.Range(66, 111);
            easy.me.son_score.Play();
            Destroy(other.gameObject);

        }

    }
}
