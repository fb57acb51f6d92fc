using System.Collections;
using UnityEngine;

public class script_2 : MonoBehaviour
{
    
    // Use this for initialization
    void Start () {
		GameManager.Instance.adCount = 0;
		 UnityEngine.GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        UnityEngine.GameObject.Find("flour").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("sugar").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("salt").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        UnityEngine.GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        UnityEngine.GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        UnityEngine.GameObject.Find("water_layer").transform.localScale = new Vector2(0, 0);
        UnityEngine.GameObject.Find("floor_layer").transform.localScale = new Vector2(0, 0);
        UnityEngine.GameObject.Find("white_floor_layer").transform.localScale = new Vector2(0, 0);
        UnityEngine.GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
        Invoke("build_mixture", 2);
        UnityEngine.GameObject.Find("button_2").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        UnityEngine.GameObject.Find("button_3").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        UnityEngine.GameObject.Find("button_4").GetComponent<tk2dSprite>().color = new Color(0, 0, 0, 0);
        iTween.Stop(UnityEngine.GameObject.Find("wheel_1"));
    }
    void build_mixture() {
        UnityEngine.GameObject.Find("flour").AddComponent<ScaleBtnEffect>();
        UnityEngine.GameObject.Find("flour").GetComponent<tk2dButton>().enabled = true;
    }
    IEnumerator flip_ring_machine()
    {
        yield return new WaitForSeconds(0.1f);
        UnityEngine.GameObject.Find("ring_machine").transform.localScale = new Vector2(-1, 1);
        yield return new WaitForSeconds(0.1f);
        UnityEngine.GameObject.Find("ring_machine").transform.localScale = new Vector2(1, 1);
        StartCoroutine("flip_ring_machine");
    }
    IEnumerator flip_front_layer()
    {
        yield return new WaitForSeconds(0.1f);
        UnityEngine.GameObject.Find("front_layer").transform.localScale = new Vector2(-1, 1);
        yield return new WaitForSeconds(0.1f);
        UnityEngine.GameObject.Find("front_layer").transform.localScale = new Vector2(1, 1);
        StartCoroutine("flip_front_layer");
    }
    void stopMachine() {
        StopCoroutine("flip_ring_machine");
        StopCoroutine("flip_front_layer");
        UnityEngine.GameObject.Find("ring_machine").transform.localScale = new Vector2(1, 1);
        UnityEngine.GameObject.Find("front_layer").transform.localScale = new Vector2(1, 1);
        UnityEngine.GameObject.Find("button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("button_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
    void flour_button()
    {
        UnityEngine.GameObject.Find("button_sound").GetComponent<AudioSource>().Play();
        UnityEngine.GameObject.Find("flour").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(flour_button_action());
        UnityEngine.GameObject.Find("machine_sound").GetComponent<AudioSource>().Play();
    }
    IEnumerator flour_button_action()
    {
        iTween.Stop(UnityEngine.GameObject.Find("flour"));
        UnityEngine.GameObject.Find("off_button_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            StartCoroutine("flip_ring_machine");
            StartCoroutine("flip_front_layer");
        yield return new WaitForSeconds(3f);
        Invoke("stopMachine", 0.1f);
        UnityEngine.GameObject.Find("machine_sound").GetComponent<AudioSource>().Stop();
        yield return new WaitForSeconds(0.2f);
        UnityEngine.GameObject.Find("off_button_1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("flour_mixture_particle").GetComponent<ParticleSystem>().Play();
        UnityEngine.GameObject.Find("pour").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(UnityEngine.GameObject.Find("floor_layer"), iTween.Hash("x", 1f, "y", 1f, "time", 3f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3);
        UnityEngine.GameObject.Find("flour_mixture_particle").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("pour").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("salt").GetComponent<tk2dButton>().enabled = true;
        UnityEngine.GameObject.Find("salt").AddComponent<ScaleBtnEffect>();
    }
    void salt_button()
    {
        UnityEngine.GameObject.Find("button_sound").GetComponent<AudioSource>().Play();
        UnityEngine.GameObject.Find("salt").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(salt_button_action());
        UnityEngine.GameObject.Find("machine_sound").GetComponent<AudioSource>().Play();
    }
    IEnumerator salt_button_action()
    {
        iTween.Stop(UnityEngine.GameObject.Find("salt"));
        UnityEngine.GameObject.Find("off_button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        StartCoroutine("flip_front_layer");
        StartCoroutine("flip_ring_machine");
        yield return new WaitForSeconds(3f);
        UnityEngine.GameObject.Find("off_button_2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        Invoke("stopMachine", 0.1f);
        UnityEngine.GameObject.Find("machine_sound").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("button_3").GetComponent<Renderer>().sortingOrder = 0;
        yield return new WaitForSeconds(0.2f);
        UnityEngine.GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Play();
        UnityEngine.GameObject.Find("pour").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(UnityEngine.GameObject.Find("white_floor_layer"), iTween.Hash("x", 1f, "y", 1f, "time", 3f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3);
        UnityEngine.GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("pour").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("sugar").GetComponent<tk2dButton>().enabled = true;
        UnityEngine.GameObject.Find("sugar").AddComponent<ScaleBtnEffect>();
    }
    void sugar_button()
    {
        UnityEngine.GameObject.Find("button_sound").GetComponent<AudioSource>().Play();
        UnityEngine.GameObject.Find("sugar").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(sugar_button_action());
        UnityEngine.GameObject.Find("machine_sound").GetComponent<AudioSource>().Play();
    }
    IEnumerator sugar_button_action()
    {
        iTween.Stop(UnityEngine.GameObject.Find("sugar"));
        UnityEngine.GameObject.Find("off_button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("button_4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        StartCoroutine("flip_front_layer");
        StartCoroutine("flip_ring_machine");
        yield return new WaitForSeconds(3f);
        UnityEngine.GameObject.Find("off_button_3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        Invoke("stopMachine", 0.1f);
        UnityEngine.GameObject.Find("machine_sound").GetComponent<AudioSource>().Stop();
        yield return new WaitForSeconds(0.2f);
        UnityEngine.GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Play();
        UnityEngine.GameObject.Find("pour").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(3);
        UnityEngine.GameObject.Find("mixture_particle").GetComponent<ParticleSystem>().Stop();
        UnityEngine.GameObject.Find("pour").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("hand1").AddComponent<DownArrowEffect>();
        UnityEngine.GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = true;
    }
    void wheel1_button()
    {
        UnityEngine.GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(wheel1_button_action());
    }
    IEnumerator wheel1_button_action()
    {
        iTween.RotateTo(UnityEngine.GameObject.Find("wheel_1"), iTween.Hash("z", 1500f, "speed", 140f, "easetype", iTween.EaseType.linear));
        UnityEngine.GameObject.Find("pump_soud").GetComponent<AudioSource>().Play();
        iTween.RotateTo(UnityEngine.GameObject.Find("wheel_small"), iTween.Hash("z", -2500f, "speed", 300f, "easetype", iTween.EaseType.linear));
        iTween.RotateTo(UnityEngine.GameObject.Find("wheel_large"), iTween.Hash("z", -2500f, "speed", 300f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(4);
        UnityEngine.GameObject.Find("pump_soud").GetComponent<AudioSource>().Stop();
        iTween.Stop(UnityEngine.GameObject.Find("wheel_small"));
        iTween.Stop(UnityEngine.GameObject.Find("wheel_large"));
        iTween.Stop(UnityEngine.GameObject.Find("wheel_1"));
        UnityEngine.GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("hand3").AddComponent<DownArrowEffect>();
        UnityEngine.GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = true;
    }
    void wheel3_button()
    {
        UnityEngine.GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        UnityEngine.GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
        StartCoroutine(wheel3_button_action());
    }
    IEnumerator wheel3_button_action()
    {
        iTween.RotateTo(UnityEngine.GameObject.Find("wheel_3"), iTween.Hash("z", 1500f, "speed", 240f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        yield return new WaitForSeconds(1);
        iTween.Stop(UnityEngine.GameObject.Find("wheel_3"));
        UnityEngine.GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
        UnityEngine.GameObject.Find("WaterShower").GetComponent<ParticleSystem>().Play();
        UnityEngine.GameObject.Find("pouringcoffe").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(UnityEngine.GameObject.Find("water_layer"), iTween.Hash("x", 1f, "y", 1f, "time", 3f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3);
        UnityEngine.GameObject.Find("pouringcoffe").GetComponent<AudioSource>().Stop();
        UnityEngine.GameObject.Find("WaterShower").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1);
        celebration();
    }
    void celebration() {
        {
            UnityEngine.GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
            UnityEngine.GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
            Invoke("next_button_action", 2f);
        }
    }
    void next_button_action() {
        UnityEngine.GameObject.Find("next").AddComponent<LeftArrowEffect>();
        UnityEngine.GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        UnityEngine.GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
    }
    void next() {
        Application.LoadLevel(1);
    }
    // Update is called once per frame
    void Update()
    {

    }

}
