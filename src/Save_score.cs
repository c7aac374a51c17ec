/*
 * Holds two level flags and raises the stored score by one.
 */
using UnityEngine;
public class Save_score : MonoBehaviour
{
public bool people_on;
public bool level_failed;
    public void save_progress () {
        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
    }
}
