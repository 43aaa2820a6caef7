/*
 * Runs a looping FMOD piano event: any key but Escape sets its Playing parameter to 1, and each
 * physics step decays it toward 0 while the animator flag follows; Escape quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FMODUnity;
using FMOD.Studio;

public class Piano : MonoBehaviour{
	FMOD.Studio.EventInstance piano;
	FMOD.Studio.ParameterInstance pianoParam;

	Animator anim;
	bool keyDown;

	void Awake(){
		anim = GetComponent<Animator>();
	}

  // Start is called before the first frame update
  void Start(){
			SetupPiano();
		}

  // Update is called once per frame
  void Update(){
			// OR-accumulates presses so one landing between physics steps survives until
			// FixedUpdate consumes it.
			keyDown |= Input.anyKeyDown && !Input.GetKeyDown(KeyCode.Escape);
			Exit();
    }

  void FixedUpdate(){
		PlayNote();
		}

	void SetupPiano(){
		piano = FMODUnity.RuntimeManager.CreateInstance("event:/Piano");
		piano.getParameter("Playing", out pianoParam);
		piano.start();
		}

	void PlayNote(){
		if(keyDown){
				keyDown = false;
				pianoParam.setValue(1);
				anim.SetBool("Playing", true);
				}

			float value;
			pianoParam.getValue(out value);
			// Each step keeps 97.5% of the value, so 1 becomes 0.975, then about 0.951.
			pianoParam.setValue(Mathf.Lerp(value, 0, .025f));

			if(value <= .25f){
				anim.SetBool("Playing", false);
			}
		}

	void Exit(){
			if(Input.GetKeyDown(KeyCode.Escape)){
				Application.Quit();
			}
		}
	}
