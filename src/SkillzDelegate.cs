/*
 * Loads a randomly chosen game scene for a Skillz match request: receiveSkillzMessage parses the
 * message into a dictionary for startGame, which maps its "level" code to one of the pools Start
 * fills.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillzDelegate : MonoBehaviour
{

    /// <summary>
    /// The pools are static, so every instance shares them and each Start call appends its entries
    /// again.
    /// </summary>
    public static List<string> easyLevels = new List<string>();
    public static List<string> mediumLevels = new List<string>();
    public static List<string> hardLevels = new List<string>();

    private int tLevel;
    private int tSublevel;

    // Use this for initialization

    private void Start()
    {
        easyLevels.AddRange(new string[] {"0_0", "0_1", "0_2", "1_0", "1_1", "1_2"});
        mediumLevels.AddRange(new string[] {"0_3", "0_4", "0_5", "1_3", "1_4", "1_5"});
        hardLevels.AddRange(new string[] {"0_6", "1_6"});
    }

    public void startGame(Dictionary<string, string> gameParams)
    {
        // The dictionary indexer throws if the message has no "level" key.
        string level = gameParams["level"];

        // "01", "02" and "03" select the easy, medium and hard pools; any other code loads
        // nothing.
        if (level == "01")
        {
            string nextLevel = easyLevels[Skillz.Random.Range(0, easyLevels.Count)];
            // For example, a pick of "1_1" loads scene "Level_1_1".
            Application.LoadLevel("Level_" + nextLevel);
        }
        else if (level == "02")
        {
            string nextLevel = mediumLevels[Skillz.Random.Range(0, mediumLevels.Count)];
            Application.LoadLevel("Level_" + nextLevel);
        }
        else if (level == "03")
        {
            string nextLevel = hardLevels[Skillz.Random.Range(0, hardLevels.Count)];
            Application.LoadLevel("Level_" + nextLevel);
        }
    }

    public void receiveSkillzMessage(string message)
    {
        startGame(Skillz.stringToDictionary(message));
    }
}
