/*
 * Draws an immediate-mode GUI menu that moves between screens by the integer menus: main menu (0),
 * options (666), vehicle choice (1), three notices for vehicles not yet unlocked (5, 6, 7) and a
 * level grid (2). The chosen vehicle index lives in the static buss, which OnGUI steps and wraps
 * to 0–3 and Update reads each frame to show or hide three plane renderers. The PlayerPrefs float
 * "savedLevel" decides which vehicles may go on to the grid and how many level buttons load a
 * scene. Options write a static steering flag on CarControllerV2.
 */
using UnityEngine;

public class menu : MonoBehaviour {

    public Texture back;
    /// <summary>
    /// OnGUI tests this in separate blocks in turn, so a block that changes it can let a later
    /// block draw in the same call: Start Game sets 1 and the vehicle screen draws at once, while
    /// Back from the grid to 1 waits for the next call because that block sits above.
    /// </summary>
    int menus = 0;
    public GameObject plane1;
    public GameObject plane2;
    public GameObject plane3;
    bool sis = false;

	public GameObject bus1;
	public GameObject bus2;
	public GameObject bus3;
	public GameObject lolibus;
	
	/// <summary>
	/// Static, so the choice survives Application.LoadLevel scene changes and is shared by every
	/// instance; OnGUI wraps it to 0–3 only while the vehicle screen is drawn.
	/// </summary>
	public static int buss = 0;
	
	/// <summary>
	/// Runs each frame apart from OnGUI: index 3 turns the three renderers on, 0–2 turn them off,
	/// and any other value, which can stand between an arrow press on screens 5–7 and the next
	/// vehicle-screen pass, leaves them unchanged.
	/// </summary>
	void Update()
	{
        if (buss == 3)
        {
            plane2.gameObject.GetComponent<MeshRenderer>().enabled = true;
            plane1.gameObject.GetComponent<MeshRenderer>().enabled = true;
            plane3.gameObject.GetComponent<MeshRenderer>().enabled = true;
        }
        if (buss == 1 || buss == 0 || buss == 2)
        {
            plane1.gameObject.GetComponent<MeshRenderer>().enabled = false;
            plane2.gameObject.GetComponent<MeshRenderer>().enabled = false;
            plane3.gameObject.GetComponent<MeshRenderer>().enabled = false;
		}
	}
	

    /// <summary>
    /// Button images: locked fills level slots not yet reached, while wh and arr are the two
    /// options buttons.
    /// </summary>
    public Texture2D locked;
    public Texture2D arr;
	public Texture2D wh;


    /// <summary>
    /// Labels for level buttons 2–6, set to the level number once saved progress reaches it.
    /// </summary>
    string lev2;
    string lev3;
    string lev4;
    string lev5;
    string lev6;
	public GUISkin dick;
	
    void OnGUI()//외부에서 들어오는 인풋을 받아서 실행시키게 됨.
    {
		// Assigned before any control so every button and box in this call uses the skin dick.
		GUI.skin = dick;
		
        if (menus == 0)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), back);
            // Buttons half the screen wide and a fifth high, centred, at tenths 1, 4 and 7 of the
            // height; integer division comes first, so at 1080 pixels the tops are 108, 432 and
            // 756.
            if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 10, Screen.width / 2, Screen.height / 5), "Start Game"))
            {
                menus = 1;
            }
            if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 10 * 4, Screen.width / 2, Screen.height / 5), "Options"))
            {
                menus = 666;
            }
            if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 10 * 7, Screen.width / 2, Screen.height / 5), "Exit"))
            {
                Application.Quit();
            }
        }
		
		if (menus == 666)
        {
        	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), back);
			// Square buttons sized by width: wh sets CarControllerV2.steeringWheelControl true and
			// arr sets it false; the flag is static, so it holds after a level loads.
			if (GUI.Button(new Rect(Screen.width / 5 , Screen.height/3, Screen.width/5 , Screen.width/5 ), wh))
			{
				CarControllerV2.steeringWheelControl = true;
			}
			if (GUI.Button(new Rect((Screen.width / 5)*3 , Screen.height/3, Screen.width/5 , Screen.width/5 ), arr))
			{
				CarControllerV2.steeringWheelControl = false;
			}
			// Back button sized from screen height, at the bottom left with a margin of a
			// twenty-fifth of the width.
			if (GUI.Button(new Rect(Screen.width / 25, Screen.height / 10 * 8, Screen.height / 4, Screen.height / 7), "BVCK!"))
            {
                menus = 0;
            }
		}
		
        if (menus == 1)
        {
            if (GUI.Button(new Rect(Screen.width / 25, Screen.height / 10 * 8, Screen.height / 4, Screen.height / 7), "BVCK!"))
            {
                menus = 0;
            }
           
            // The right arrow sits at width minus margin minus its own width: at 1000 by 500
            // pixels its x is 1000 - 40 - 100 = 860, ending 40 pixels from the edge like the left
            // one's margin.
            if (GUI.Button(new Rect(Screen.width / 25, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), "<<"))
            {
                
                buss--;

            }

            if (GUI.Button(new Rect(Screen.width - Screen.width / 25 - Screen.height / 5, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), ">>"))
            {
                
                buss++;
                
            }
			
			// Wrapping runs after both arrows and before the go button and activation, so those
			// always see 0–3: pressing right at 3 gives 4, which becomes 0.
			if ( buss > 3 )
			{
				buss = 0;
			}

			if ( buss < 0 )
			{
				buss = 3;
			}

            // Vehicle 0 always reaches the grid; vehicles 1, 2 and 3 need a saved level of at
            // least 3, 4 and 5, else a notice opens. PlayerPrefs.GetFloat returns 0 for a missing
            // key, so without saved progress only vehicle 0 goes on. For example savedLevel 3 with
            // vehicle 2 meets 3 < 4 and opens screen 7.
            if (GUI.Button(new Rect(Screen.width - Screen.width / 25 - Screen.height / 4, Screen.height / 10 * 8, Screen.height / 4, Screen.height / 7), "LETS GOO!"))
            {
                if (PlayerPrefs.GetFloat("savedLevel") < 3 && buss == 1)
                {
                    menus = 5;
                }
                else if (PlayerPrefs.GetFloat("savedLevel") < 5 && buss == 3)
                {
                    menus = 6;
                }
                else if (PlayerPrefs.GetFloat("savedLevel") < 4 && buss == 2)
                {
                    menus = 7;
                }
                else
                {
                    menus = 2;
                }
            }
		
			// Exactly one of the four vehicle objects is active for each index 0–3; this runs only
			// while screen 1 is drawn, so other screens keep the last selection.
			if (buss == 0)
			{
				bus1.gameObject.SetActive(true);
				bus2.gameObject.SetActive(false);
				bus3.gameObject.SetActive(false);
				lolibus.gameObject.SetActive(false);
			}

			if (buss == 1)
			{
				bus2.gameObject.SetActive(true);
				bus1.gameObject.SetActive(false);
				bus3.gameObject.SetActive(false);
				lolibus.gameObject.SetActive(false);
			}

			if (buss == 2)
			{
				bus3.gameObject.SetActive(true);
				bus1.gameObject.SetActive(false);
				bus2.gameObject.SetActive(false);
				lolibus.gameObject.SetActive(false);
			}

			if (buss == 3)
			{
				lolibus.gameObject.SetActive(true);
				bus3.gameObject.SetActive(false);
				bus1.gameObject.SetActive(false);
				bus2.gameObject.SetActive(false);
			}
		}

        // Notice for vehicle 1 below level 3. It has no back button: either arrow moves to a
        // neighbouring vehicle and returns to screen 1.
        if (menus == 5)
        {
            GUI.Box(new Rect(Screen.width / 5, Screen.height / 4, (Screen.width / 5) * 3, Screen.height / 2), "Open level 3");

            if (GUI.Button(new Rect(Screen.width / 25, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), "<<"))
            {
                buss--;
                menus = 1;
            }
            if (GUI.Button(new Rect(Screen.width - Screen.width / 25 - Screen.height / 5, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), ">>"))
            {
                buss++;
                menus = 1;
            }
        }

        // Notice for vehicle 3 below level 5; the right arrow gives 4 here, which the vehicle
        // screen wraps to 0 on its next call.
        if (menus == 6)
        {

            if (GUI.Button(new Rect(Screen.width / 25, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), "<<"))
            {
                buss--;
                menus = 1;
            }
            if (GUI.Button(new Rect(Screen.width - Screen.width / 25 - Screen.height / 5, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), ">>"))
            {
                buss++;
                menus = 1;
            }

            GUI.Box(new Rect(Screen.width / 5, Screen.height / 4, (Screen.width / 5) * 3, Screen.height / 2), "Open level 5");
        }

        // Notice for vehicle 2 below level 4; its arrows work as on the other notices.
        if (menus == 7)
        {
			if (GUI.Button(new Rect(Screen.width / 25, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), "<<"))
			{
				buss--;
                menus = 1;
            }
            if (GUI.Button(new Rect(Screen.width - Screen.width / 25 - Screen.height / 5, Screen.height / 10 * 4, Screen.height / 5, Screen.height / 7), ">>"))
            {
                buss++;
                menus = 1;
            }


            GUI.Box(new Rect(Screen.width / 5, Screen.height / 4, (Screen.width / 5) * 3, Screen.height / 2), "Open level 4");
        }

        // Slots are laid out on thirteenths of the width: at width 1300 they are 200 wide at x
        // 100, 400, 700 and 1000, and the top row sits at (1300 / 23) * 1.5 = 56 * 1.5 = 84.
        if (menus == 2)
        {
            // Empty full-screen box drawn first as the grid's background.
            GUI.Box(new Rect(0, 0, Screen.width, Screen.height), "");
            // Its click result is never read, so it only fills the third slot of the second row.
            GUI.Button(new Rect(Screen.width / 13 * 7, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), "Continue\n soon");

            #region WallPlus
            // One branch per whole saved level 0–6 by exact float comparison; progress n opens
            // levels 1 to n (0 and 1 open only level 1), and a value matching none, such as 7 or
            // 2.5, draws no level slots.
            if (PlayerPrefs.GetFloat("savedLevel") == 0 || PlayerPrefs.GetFloat("savedLevel") == 1)
            {
                // Level 1 is open in every branch.
                if (GUI.Button(new Rect(Screen.width / 13, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), "1"))
                {
                    // Loads the scene by name, so a scene named level1 must be in the build.
                    Application.LoadLevel("level1");
                }
                // Locked slots are buttons whose click result is ignored, so they show the locked
                // image and do nothing.
                GUI.Button(new Rect(Screen.width / 13 * 4, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                GUI.Button(new Rect(Screen.width / 13 * 7, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                GUI.Button(new Rect(Screen.width / 13 * 10, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);

                GUI.Button(new Rect(Screen.width / 13, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                GUI.Button(new Rect(Screen.width / 13 * 4, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                lev2 = "CLosed";
                lev3 = "CLosed";
                lev4 = "CLosed";
                lev5 = "CLosed";
                lev6 = "CLosed";
            }

            if (PlayerPrefs.GetFloat("savedLevel") == 2)
            {
                if (GUI.Button(new Rect(Screen.width / 13, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), "1"))
                {
                    Application.LoadLevel("level1");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 4, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev2))
                {
                    Application.LoadLevel("level2");
                }
                GUI.Button(new Rect(Screen.width / 13 * 7, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                GUI.Button(new Rect(Screen.width / 13 * 10, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);

                GUI.Button(new Rect(Screen.width / 13, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                GUI.Button(new Rect(Screen.width / 13 * 4, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                // Assigned after the buttons above read them, so each call draws the labels stored
                // by the previous call.
                lev2 = "2";
                lev3 = "CLosed";
                lev4 = "CLosed";
                lev5 = "CLosed";
                lev6 = "CLosed";
            }

            if (PlayerPrefs.GetFloat("savedLevel") == 3)
            {
                if (GUI.Button(new Rect(Screen.width / 13, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), "1"))
                {
                    Application.LoadLevel("level1");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 4, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev2))
                {
                    Application.LoadLevel("level2");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 7, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev3))
                {
                    Application.LoadLevel("level3");
                }
                GUI.Button(new Rect(Screen.width / 13 * 10, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);

                GUI.Button(new Rect(Screen.width / 13, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                GUI.Button(new Rect(Screen.width / 13 * 4, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                lev2 = "2";
                lev3 = "3";
                lev4 = "CLosed";
                lev5 = "CLosed";
                lev6 = "CLosed";
            }

            if (PlayerPrefs.GetFloat("savedLevel") == 4)
            {
                if (GUI.Button(new Rect(Screen.width / 13, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), "1"))
                {
                    Application.LoadLevel("level1");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 4, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev2))
                {
                    Application.LoadLevel("level2");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 7, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev3))
                {
                    Application.LoadLevel("level3");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 10, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev4))
                {
                    Application.LoadLevel("level4");
                }

                GUI.Button(new Rect(Screen.width / 13, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);
                GUI.Button(new Rect(Screen.width / 13 * 4, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);

                lev2 = "2";
                lev3 = "3";
                lev4 = "4";
                lev5 = "CLosed";
                lev6 = "CLosed";
            }

            if (PlayerPrefs.GetFloat("savedLevel") == 5)
            {
                if (GUI.Button(new Rect(Screen.width / 13, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), "1"))
                {
                    Application.LoadLevel("level1");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 4, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev2))
                {
                    Application.LoadLevel("level2");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 7, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev3))
                {
                    Application.LoadLevel("level3");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 10, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev4))
                {
                    Application.LoadLevel("level4");
                }

                if (GUI.Button(new Rect(Screen.width / 13, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), lev5))
                {
                    Application.LoadLevel("level5");
                }
                GUI.Button(new Rect(Screen.width / 13 * 4, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), locked);

                lev2 = "2";
                lev3 = "3";
                lev4 = "4";
                lev5 = "5";
                lev6 = "CLosed";
            }

            // Progress 6 opens every slot, including the second-row level 6 button.
            if (PlayerPrefs.GetFloat("savedLevel") == 6)
            {
                if (GUI.Button(new Rect(Screen.width / 13, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), "1"))
                {
                    Application.LoadLevel("level1");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 4, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev2))
                {
                    Application.LoadLevel("level2");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 7, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev3))
                {
                    Application.LoadLevel("level3");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 10, (Screen.width / 23) * 1.5f, Screen.width / 13 * 2, Screen.width / 13 * 2), lev4))
                {
                    Application.LoadLevel("level4");
                }

                if (GUI.Button(new Rect(Screen.width / 13, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), lev5))
                {
                    Application.LoadLevel("level5");
                }
                if (GUI.Button(new Rect(Screen.width / 13 * 4, Screen.height / 2, Screen.width / 13 * 2, Screen.width / 13 * 2), lev6))
                {
                    Application.LoadLevel("level6");
                }
                lev2 = "2";
                lev3 = "3";
                lev4 = "4";
                lev5 = "5";
                lev6 = "6";
            }
            #endregion

            // Back from the grid returns to the vehicle screen, not the main menu.
            if (GUI.Button(new Rect(Screen.width / 25, Screen.height / 10 * 8, Screen.height / 4, Screen.height / 7), "BVCK!"))
            {
                menus = 1;
            }
        }
    }
}
