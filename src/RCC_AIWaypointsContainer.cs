/*
 * Tracks a player's progress around an ordered loop of waypoints and counts laps. XActivateNextWP
 * finds the active waypoint, turns it off and turns on the next one, wrapping to the first.
 * Passing the last waypoint adds a lap, and finishing the final lap saves the player's position,
 * hides the race objects and shows the results panel. OnDrawGizmos draws the route in the editor.
 */
using System.Collections.Generic;
using UnityEngine;


using UnityEngine.UI;

[AddComponentMenu("lorveTia Games/Realistic Car Controller/AI/Waypoints Container")]
public class RCC_AIWaypointsContainer : MonoBehaviour
{
    /// <summary>
    /// Laps count from 1, so the race ends when this reaches XTotalLaps + 1.
    /// </summary>
    public int XCurrentLap = 1;
    public int XTotalLaps = 2;
    public int XPlayerPosition = 1;
	public List<Transform> waypoints = new List<Transform>();

    // Update is called once per frame
   

    void Update()
    {

    }

    public void XActivateNextWP()
    {
        Debug.Log("XWP cleaner called");
        for (int i = 0; i < waypoints.Count; i++)
        {
            // Only the first active waypoint found is advanced, because the loop breaks right
            // after handling it.
            if (waypoints[i].GetComponent<XWaypointControl>().XActive == true)
            {
                if (i == waypoints.Count-1)
                {
                    Debug.Log("X LAP 2");
                    XCurrentLap += 1;
                    // With XTotalLaps 2, finishing the second lap raises XCurrentLap to 3, which
                    // equals 2 + 1 and ends the race.
                    if (XCurrentLap == XTotalLaps + 1)
                    {
                        XPlayerPosition = waypoints[i].GetComponent<XWaypointControl>().XTempPos;
                        Debug.Log("X RACE OVER");
                        GameObject.Find("RCCCanvas").SetActive(false);
                        GameObject.Find("XPlayerBuggys").SetActive(false);
                        GameObject.Find("XEnemies").SetActive(false);
                        PlayerPrefs.SetInt("XPlayerPosition", XPlayerPosition);
                        GameObject.Find("XScriptsHolder").GetComponent<XRaceControl>().XShowResultsPanel(XPlayerPosition);

                    }

                    GameObject.Find("XLapsText").GetComponent<Text>().text = "LAPS " + XCurrentLap.ToString() + "/" + XTotalLaps.ToString();
                    waypoints[0].GetComponent<XWaypointControl>().XActive = true;
                }
                waypoints[i].GetComponent<XWaypointControl>().XActive = false;
                // With 5 waypoints and i at 4, i becomes 5 and 5 % 5 selects index 0, so the route
                // wraps to the start.
                i++;
                waypoints[i % waypoints.Count].GetComponent<XWaypointControl>().XActive = true;
                Debug.Log("Cleaned wp " + i.ToString());
                Debug.Log("Activating wp " + i +1.ToString());
                break;

            }
        }
    }


    void OnDrawGizmos()
    {

		for (int i = 0; i < waypoints.Count; i++)
        {
            Gizmos.color = new Color(0, 1, 1, .3f);
            Gizmos.DrawSphere(waypoints[i].position, 2f);
            Gizmos.DrawWireSphere(waypoints[i].position, 20f);

			if (i < waypoints.Count - 1 && waypoints[i] != null && waypoints[i + 1] != null && waypoints.Count > 0) {

				Gizmos.color = Color.green;
				if (i < waypoints.Count - 1)
					Gizmos.DrawLine (waypoints [i].position, waypoints [i + 1].position);

				// The segment from the last waypoint back to the first is drawn only when there
				// are at least three waypoints.
				if (i < waypoints.Count - 2)
					Gizmos.DrawLine (waypoints [waypoints.Count - 1].position, waypoints [0].position);
			}

        }
    }

}
