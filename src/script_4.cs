using UnityEngine;
using System.Collections;
public class script_4 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        UnityEngine.GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("droper_1").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("droper_2").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("droper_3").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("hand4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("pera_particle_1").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("pera_particle_2").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("pera_particle_3").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("pera1").transform.localScale = new Vector2(0, 0);
        UnityEngine.GameObject.Find("pera2").transform.localScale = new Vector2(0, 0);
        UnityEngine.GameObject.Find("pera3").transform.localScale = new Vector2(0, 0);
        Invoke("main", 1);
    }
    void main() {
        UnityEngine.GameObject.Find("hand1").AddComponent<DownArrowEffect>();
        UnityEngine.GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
    }
    void wheel_button()
    {
        iTween.Stop(UnityEngine.GameObject.Find("hand1"));
        UnityEngine.GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(wheel_button_action());
    }
    IEnumerator wheel_button_action() {
            iTween.RotateTo(UnityEngine.GameObject.Find("wheel"), iTween.Hash("z", -1500f, "speed", 140f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
            yield return new WaitForSeconds(1);
            iTween.Stop(UnityEngine.GameObject.Find("wheel"));
            yield return new WaitForSeconds(0.5f);
            UnityEngine.GameObject.Find("hand2").AddComponent<DownArrowEffect>();
            UnityEngine.GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            UnityEngine.GameObject.Find("droper_1").GetComponent<tk2dButton>().enabled = true;    
    }
    void droper1_button() {
        iTween.Stop(UnityEngine.GameObject.Find("hand2"));
        UnityEngine.GameObject.Find("droper_1").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        StartCoroutine(droper1_button_action());
    }
    IEnumerator droper1_button_action()
    {
        UnityEngine.GameObject.Find("pera_particle_1").GetComponent<ParticleSystem>().Play();
        UnityEngine.GameObject.Find("particlesound").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(UnityEngine.GameObject.Find("pera1"), iTween.Hash("x", 1f, "y", 1f, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        UnityEngine.GameObject.Find("particlesound").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("pera_particle_1").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("hand3").AddComponent<DownArrowEffect>();
        UnityEngine.GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("droper_2").GetComponent<tk2dButton>().enabled = true;
    }
    void droper2_button()
    {
        iTween.Stop(UnityEngine.GameObject.Find("hand3"));
        UnityEngine.GameObject.Find("droper_2").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        StartCoroutine(droper2_button_action());
    }
    IEnumerator droper2_button_action()
    {
        UnityEngine.GameObject.Find("pera_particle_2").GetComponent<ParticleSystem>().Play();
        UnityEngine.GameObject.Find("particlesound").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(UnityEngine.GameObject.Find("pera2"), iTween.Hash("x", 1f, "y", 1f, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        UnityEngine.GameObject.Find("particlesound").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("pera_particle_2").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("hand4").AddComponent<DownArrowEffect>();
        UnityEngine.GameObject.Find("hand4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("droper_3").GetComponent<tk2dButton>().enabled = true;
    }
    void droper3_button()
    {
        iTween.Stop(UnityEngine.GameObject.Find("hand4"));
        UnityEngine.GameObject.Find("droper_3").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("hand4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        StartCoroutine(droper3_button_action());
    }
    IEnumerator droper3_button_action()
    {
        UnityEngine.GameObject.Find("pera_particle_3").GetComponent<ParticleSystem>().Play();
        UnityEngine.GameObject.Find("particlesound").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(UnityEngine.GameObject.Find("pera3"), iTween.Hash("x", 1f, "y", 1f, "time", 2.5f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2.5f);
        UnityEngine.GameObject.Find("particlesound").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("pera_particle_3").GetComponent<ParticleSystem>().Stop();
        celebration();
    }

    void celebration()
    {
        {
            UnityEngine.GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
            UnityEngine.GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
            Invoke("show_next_button", 2f);
        }
    }
    void show_next_button(){ 
        UnityEngine.GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        UnityEngine.GameObject.Find("next").AddComponent<LeftArrowEffect>();
    }
    void next()
    {
        Application.LoadLevel(5);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
