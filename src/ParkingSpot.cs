/*
 * Detects when a car finishes a park or crashes, and ends the level either way. Trigger callbacks
 * set the flags: touching the collider named "second" marks the car as in place, and touching
 * anything not tagged "ter" marks the level as failed. Update completes a park once the car is in
 * place and nearly still. Both outcomes hide "parking_spot2" and "Wheely", spawn the "housead"
 * resource, mute audio and freeze time. Only the success path saves progress.
 */
using UnityEngine;
using SidarLoadingScreen;
public class ParkingSpot : MonoBehaviour
{
public bool first_parked;
public bool second_parked;
public Save_score saves;
    // Use this for initialization
    void Start () {
        // Update requires people_on before a park can complete.
        saves.people_on =true;
      UI_target =GameObject.Find("counter");
        yourSprite =UI_target.GetComponent<UISprite>();
       yourSprite.spriteName = "NONE";
    }
    public bool car_parked;
    public GameObject wheel_obj;

    public GameObject people;
    // Update is called once per frame
    void Update () {
       
     if(second_parked) {
              
         if(!car_parked)
         {if(saves.people_on&&!saves.level_failed)
             
         {
                // Speed must be strictly under 1, so 0.5 completes the park but exactly 1.0 does
                // not.
                if (this.GetComponent<Rigidbody>().velocity.magnitude < 1)
                {
                    LoadingScreen.Instance.LoadFake();
                  ps2 = GameObject.Find("parking_spot2");
                  ps2.SetActive(false);
                  
             wheel_obj = GameObject.Find("Wheely");
                  wheel_obj.SetActive(false);
                  Instantiate(Resources.Load("housead"));
                  
                  GetComponent<AudioSource>().mute = true;
                  Time.timeScale = 0;
                  
                  // Update still runs at timeScale 0, so this flag keeps the block from running
                  // more than once.
                  car_parked = true;
                  saves.save_progress();}
               
         }
     		} }
    }
    
      GameObject UI_target;
    GameObject ps1;
    GameObject ps2;
       public UISprite yourSprite;
    public float targetTime = 3.0F;
    void OnTriggerStay (Collider other) {
        Debug.Log(other.name);
        
        if(other.name == "second") {
            second_parked =true;
        }
        
        else
        if(other.tag!="ter"&& saves.level_failed==false) {
            saves.level_failed=true;
            
            LoadingScreen.Instance.LoadFake();
                  ps2 = GameObject.Find("parking_spot2");
                  ps2.SetActive(false);
                  
             wheel_obj = GameObject.Find("Wheely");
                  wheel_obj.SetActive(false);
                  Instantiate(Resources.Load("housead"));
            
                  GetComponent<AudioSource>().mute = true;
                  Time.timeScale = 0;
        }
		
	}
    void OnTriggerExit (Collider other) { 
        // Leaving "second" clears the flag, so the car must be back inside before a park can
        // complete.
        if(other.name == "second") {
            second_parked =false;
            
        }
    }
    void OnGUI () {
       
    }
    
}
