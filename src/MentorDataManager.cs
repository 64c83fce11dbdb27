using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the level of each mentor player (0-33) and coach (0-5), where level 0 means not owned,
/// and the equipped ids in slot order. Everything is mirrored into PlayerPrefs as it changes.
/// </summary>
public class MentorDataManager : MonoBehaviour
{
    private int[] mentorPlayerLevel = new int[34];
    private int[] mentorManagerLevel = new int[6];

    /// <summary>
    /// MentorEquipedManager holds on to these list objects, so they are only cleared and refilled,
    /// never replaced. Each is saved as a count key plus one key per slot.
    /// </summary>
    private List<int> equipedMentorList = new List<int>();
    private List<int> equipedManagerList = new List<int>();

    public void NewGame()
    {
        for (int i = 0; i < mentorPlayerLevel.Length; i++)
            SetMentorPlayerLevel(i, 0);
        for (int i = 0; i < mentorManagerLevel.Length; i++)
            SetMentorManagerLevel(i, 0);

        equipedMentorList.Clear();
        SaveEquipedList("PlayerEquipedMentor", equipedMentorList);
        equipedManagerList.Clear();
        SaveEquipedList("PlayerEquipedManager", equipedManagerList);
    }

    /// <summary>
    /// The counts are read before refilling, because each Set call below saves the list again.
    /// That rewrites slots already read with the same ids and leaves the slots still to read alone.
    /// </summary>
    public void OldGame()
    {
        for (int i = 0; i < mentorPlayerLevel.Length; i++)
            SetMentorPlayerLevel(i, PlayerPrefs.GetInt("PlayerMentorPlayerLevel_" + i.ToString()));
        for (int i = 0; i < mentorManagerLevel.Length; i++)
            SetMentorManagerLevel(i, PlayerPrefs.GetInt("PlayerMentorManagerLevel_" + i.ToString()));

        int mentorNum = PlayerPrefs.GetInt("PlayerEquipedMentorNum");
        equipedMentorList.Clear();
        for (int i = 0; i < mentorNum; i++)
            SetEquipedMentorPlayer(PlayerPrefs.GetInt("PlayerEquipedMentor_" + i.ToString()));

        int managerNum = PlayerPrefs.GetInt("PlayerEquipedManagerNum");
        equipedManagerList.Clear();
        for (int i = 0; i < managerNum; i++)
            SetEquipedMentorManager(PlayerPrefs.GetInt("PlayerEquipedManager_" + i.ToString()));
    }

    public void SetMentorPlayerLevel(int num, int lv)
    {
        mentorPlayerLevel[num] = lv;
        PlayerPrefs.SetInt("PlayerMentorPlayerLevel_" + num.ToString(), lv);
    }

    public void SetMentorManagerLevel(int num, int lv)
    {
        mentorManagerLevel[num] = lv;
        PlayerPrefs.SetInt("PlayerMentorManagerLevel_" + num.ToString(), lv);
    }

    public int GetMentorPlayerLevel(int num)
    {
        return mentorPlayerLevel[num];
    }

    public int GetMentorManagerLevel(int num)
    {
        return mentorManagerLevel[num];
    }

    public void SetEquipedMentorPlayer(int id)
    {
        equipedMentorList.Add(id);
        SaveEquipedList("PlayerEquipedMentor", equipedMentorList);
    }

    /// <summary>
    /// The later ids move up one slot.
    /// </summary>
    public void SetUnequipedMentorPlayer(int id)
    {
        equipedMentorList.Remove(id);
        SaveEquipedList("PlayerEquipedMentor", equipedMentorList);
    }

    public void SetEquipedMentorManager(int id)
    {
        equipedManagerList.Add(id);
        SaveEquipedList("PlayerEquipedManager", equipedManagerList);
    }

    public void SetUnequipedMentorManager(int id)
    {
        equipedManagerList.Remove(id);
        SaveEquipedList("PlayerEquipedManager", equipedManagerList);
    }

    /// <summary>
    /// Returns the live list, in slot order.
    /// </summary>
    public List<int> GetEquipedMentorList()
    {
        return equipedMentorList;
    }

    public List<int> GetEquipedManagerList()
    {
        return equipedManagerList;
    }

    /// <summary>
    /// Slot keys past the count are left behind when the list shrinks; the count key decides how
    /// many are loaded.
    /// </summary>
    private void SaveEquipedList(string key, List<int> list)
    {
        PlayerPrefs.SetInt(key + "Num", list.Count);
        for (int i = 0; i < list.Count; i++)
            PlayerPrefs.SetInt(key + "_" + i.ToString(), list[i]);
    }
}
