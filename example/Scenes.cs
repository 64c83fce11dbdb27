/*
 * Builds the Title and Main scenes by reflection. Register stores a builder per scene name in
 * Engine.scenes. Build makes one GameObject per manager type, named after the class, adds that
 * component, lets an optional room builder add extra objects, and only then calls Wire on each
 * manager. Wire fills every public reference field that is still null, either with another manager
 * of the scene or with new objects from Make, and sizes any arrays from the sizes table. Manager
 * and Get later find a manager by its object's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the Title and Main scenes in code, as the scene files would in Unity: one GameObject per
/// manager, named after its class, with every inspector field wired.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Each type listed here becomes one object in Main, and Wire can hand it to any field of that
    /// type.
    /// </summary>
    static readonly Type[] mainManagers =
    {
        typeof(DataManager), typeof(SoundManager), typeof(TrainManager), typeof(PracticeManager),
        typeof(MentorManager), typeof(MentorEquipedManager), typeof(LifeManager), typeof(RankingManager),
        typeof(RecordManager), typeof(TeamDataManager), typeof(AdmobManager), typeof(UnityAdsManager),
        typeof(LeagueManager), typeof(LeagueGameManager), typeof(LifeDataManager), typeof(PracticeDataManager),
        typeof(MentorDataManager), typeof(CostumeManager), typeof(CharacterManager), typeof(TutorialManager),
        typeof(MissionManager), typeof(MiniGameManager), typeof(SoccerManager)
    };

    /// <summary>
    /// Array lengths, read off the indices that the code uses.
    /// </summary>
    static readonly Dictionary<string, int> sizes = new Dictionary<string, int>();

    /// <summary>
    /// Fills sizes before any scene is built, since Wire reads it for every array it creates.
    /// </summary>
    static Scenes()
    {
        // Wire looks up each array field it must create by "Manager.field"; a field missing from
        // this table makes sizes[key] throw KeyNotFoundException.
        Size(8, "DataManager.trainLevelTxt", "DataManager.trainExpTxt", "DataManager.trainExpSlider",
            "TrainManager.selectedTrainPanel", "TrainManager.trainAnims", "MentorEquipedManager.equipedPlayerDataTxt",
            "TutorialManager.tutoPanels");
        Size(3, "DataManager.allTeamLogos", "SoundManager.mainBgmSound", "MentorEquipedManager.nonPlayerSlotImg",
            "MentorEquipedManager.onPlayerSlotImg", "CostumeManager.accItems", "CharacterManager.characters");
        Size(20, "DataManager.allChangeTeamLogos");
        Size(4, "DataManager.openingImgs", "MentorEquipedManager.equipedManagerDataTxt", "MentorEquipedManager.playerInfoDataPanel",
            "MentorEquipedManager.playerInfoNextDataPanel", "MentorEquipedManager.playerInfoDataTitleTxt",
            "MentorEquipedManager.playerInfoDataTxt", "MentorEquipedManager.playerInfoNextDataTxt", "CostumeManager.ballItems");
        Size(6, "RecordManager.recordDataTxt", "SoundManager.leagueBgmSound", "MentorManager.managerOwnLvTxt",
            "MentorManager.notOwnedManagerIcon", "MentorManager.ownedManagerIcon", "MentorEquipedManager.equipedManagerButtons",
            "MentorEquipedManager.managerCharacter", "CostumeManager.shoesItems");
        Size(10, "RecordManager.trophy", "RecordManager.trophyBlockTxt", "LifeManager.equipedCarButtons",
            "LifeManager.unEquipedCarButtons", "LifeManager.ownPropertyItemTxt", "LifeManager.coinPropertyItemView",
            "LifeManager.playingHobbyChildrenPanel", "CharacterManager.cars", "MissionManager.missionDoneMarks");
        Size(40, "MentorManager.mentorResetLvTxt", "MentorManager.mentorResetGoldTxt", "MentorManager.mentorGetButtons",
            "MentorManager.mentorResetPanels");
        Size(34, "MentorManager.playerOwnLvTxt", "MentorManager.notOwnedPlayerIcon", "MentorManager.ownedPlayerIcon",
            "MentorEquipedManager.equipedPlayerButtons", "MentorEquipedManager.playerCharacter");
        Size(2, "MentorEquipedManager.managerInfoDataPanel", "MentorEquipedManager.managerInfoNextDataPanel",
            "MentorEquipedManager.managerInfoDataTitleTxt", "MentorEquipedManager.managerInfoDataTxt",
            "MentorEquipedManager.managerInfoNextDataTxt");
        Size(35, "LifeManager.ownCostumeItemTxt", "LifeManager.coinCostumeItemView");
        Size(15, "LifeManager.ownShoppingItemTxt", "LifeManager.coinShoppingItemView");
        Size(30, "LifeManager.playingHobbyRandomPanel");
        Size(9, "CostumeManager.hairItems");
        Size(13, "CostumeManager.clothesItems");
    }

    /// <summary>
    /// A later call for the same field overwrites the earlier length.
    /// </summary>
    static void Size(int length, params string[] fields)
    {
        foreach (string field in fields)
            sizes[field] = length;
    }

    /// <summary>
    /// Fields whose objects differ from the plain rule: shown or hidden from the start, or
    /// carrying one more component.
    /// </summary>
    static readonly string[] shownObjects = { "TitleManager.startTxt" };
    /// <summary>
    /// These objects start inactive but still get their component.
    /// </summary>
    static readonly string[] hiddenTexts = { "TeamDataManager.seasonTxt", "TrainManager.trainResultTxt" };
    /// <summary>
    /// Make adds the listed component to the object before the one the field's own type asks for.
    /// </summary>
    static readonly Dictionary<string, Type> carried = new Dictionary<string, Type>
    {
        { "LifeManager.equipedCarButtons", typeof(Button) },
        { "MentorEquipedManager.playerCharacter", typeof(Animator) },
        { "MentorEquipedManager.managerCharacter", typeof(Animator) }
    };

    /// <summary>
    /// Registers both scenes with the engine.
    /// </summary>
    public static void Register()
    {
        // Each load calls the lambda and so builds fresh objects; the Title scene has only
        // TitleManager and no room builder.
        Engine.scenes["Title"] = () => Build(new[] { typeof(TitleManager) }, null);
        Engine.scenes["Main"] = () => Build(mainManagers, BuildMainRooms);
    }

    /// <summary>
    /// The manager of that class in the current scene.
    /// </summary>
    public static T Get<T>() where T : MonoBehaviour
    {
        // Null when no object has that name; an object whose first MonoBehaviour is not T throws
        // InvalidCastException.
        return (T)Manager(typeof(T).Name);
    }

    public static MonoBehaviour Manager(string name)
    {
        // Looks up by object name and returns that object's first MonoBehaviour, which for objects
        // from Build is the manager it added.
        GameObject o = Engine.Objects.FirstOrDefault(g => g.name == name);
        return o == null ? null : o.GetComponent<MonoBehaviour>();
    }

    static void Build(Type[] managers, Action<Dictionary<Type, MonoBehaviour>> rooms)
    {
        // All managers exist before any wiring, so a reference resolves whatever the order of the
        // type list.
        Dictionary<Type, MonoBehaviour> all = new Dictionary<Type, MonoBehaviour>();
        foreach (Type t in managers)
            all[t] = (MonoBehaviour)Add(new GameObject(t.Name), t);
        // Rooms run before Wire, so the fields they set are non-null and Wire leaves them as they
        // are.
        rooms?.Invoke(all);
        foreach (MonoBehaviour m in all.Values)
            Wire(m, all);
    }

    /// <summary>
    /// The training rooms with their characters, and the practice match with its goal, ball and
    /// players.
    /// </summary>
    static void BuildMainRooms(Dictionary<Type, MonoBehaviour> all)
    {
        TrainManager trainMgr = (TrainManager)all[typeof(TrainManager)];
        trainMgr.selectedTrainPanel = new GameObject[8];
        trainMgr.trainAnims = new Animator[8];
        // Eight rooms, each hidden. The character child at the room's origin carries Animator,
        // TrainAnimControl and TrainingClip together, because TrainingClip finds the other two
        // with GetComponent on its own object.
        for (int i = 0; i < 8; i++)
        {
            GameObject room = Hidden("TrainManager.selectedTrainPanel[" + i + "]");
            GameObject character = Child(room, "TrainManager.trainAnims[" + i + "]", new Vector3());
            trainMgr.selectedTrainPanel[i] = room;
            trainMgr.trainAnims[i] = character.AddComponent<Animator>();
            TrainAnimControl control = character.AddComponent<TrainAnimControl>();
            // The control is pointed at the manager, the sound manager and this room's own
            // animator.
            control.trainMgr = trainMgr;
            control.soundMgr = (SoundManager)all[typeof(SoundManager)];
            control.trainAnim = trainMgr.trainAnims[i];
            character.AddComponent<TrainingClip>();
        }

        // Stays hidden until LeagueGameManager.ShowLeague activates it.
        GameObject match = Hidden("LeagueGameManager.leaguePanel");
        ((LeagueGameManager)all[typeof(LeagueGameManager)]).leaguePanel = match;
        Child(match, "Goal", new Vector3()).tag = "GOAL";
        GameObject ball = Child(match, "Ball", new Vector3());
        ball.tag = "BALL";
        // The trigger command reads this Collider from the BALL-tagged object.
        ball.AddComponent<Collider>();
        // Two players at local x 1 and 2, each with five part children named like Player_1.part1,
        // and each part has its own SpriteRenderer.
        for (int p = 1; p <= 2; p++)
        {
            GameObject player = Child(match, "Player_" + p, new Vector3(p, 0f, 0f));
            player.AddComponent<TeamController>();
            player.AddComponent<Animator>();
            player.AddComponent<SpriteRenderer>();
            for (int part = 1; part <= 5; part++)
                Child(player, "Player_" + p + ".part" + part, new Vector3()).AddComponent<SpriteRenderer>();
        }
    }

    static GameObject Hidden(string name)
    {
        GameObject o = new GameObject(name);
        o.SetActive(false);
        return o;
    }

    static GameObject Child(GameObject parent, string name, Vector3 localPosition)
    {
        GameObject o = new GameObject(name);
        // The parent is set first so that localPosition is relative to the parent.
        o.transform.parent = parent.transform;
        o.transform.localPosition = localPosition;
        return o;
    }

    /// <summary>
    /// Fills every public field still empty: a manager gets that manager, an engine type a new
    /// object named "Manager.field" (or "Manager.field[i]").
    /// </summary>
    static void Wire(MonoBehaviour m, Dictionary<Type, MonoBehaviour> all)
    {
        // Only public instance fields are wired.
        foreach (FieldInfo f in m.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            string key = m.GetType().Name + "." + f.Name;
            // Value types and strings are left alone, and so is any field already set by a room
            // builder or an initializer.
            if (f.FieldType.IsValueType || f.FieldType == typeof(string) || f.GetValue(m) != null)
                continue;
            // A field typed as a manager of this scene gets that manager; a MonoBehaviour type not
            // built in this scene is left null.
            if (all.TryGetValue(f.FieldType, out MonoBehaviour other))
                f.SetValue(m, other);
            else if (f.FieldType.IsArray)
            {
                // Each element is made separately and named "Key[i]", while the plain key is
                // passed on for the carried and hiddenTexts lookups.
                Array items = Array.CreateInstance(f.FieldType.GetElementType(), sizes[key]);
                for (int i = 0; i < items.Length; i++)
                    items.SetValue(Make(f.FieldType.GetElementType(), key, key + "[" + i + "]"), i);
                f.SetValue(m, items);
            }
            else if (!typeof(MonoBehaviour).IsAssignableFrom(f.FieldType))
                f.SetValue(m, Make(f.FieldType, key, key));
        }
    }

    static object Make(Type type, string key, string name)
    {
        // Sprites and audio clips are created as bare named assets, without a GameObject.
        if (type == typeof(Sprite) || type == typeof(AudioClip))
        {
            UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        GameObject o = new GameObject(name);
        // The key, not the element name, decides the extra component, so every element of a listed
        // array gets it.
        if (carried.TryGetValue(key, out Type extra))
            Add(o, extra);
        if (type == typeof(GameObject))
        {
            // GameObject fields start inactive unless listed in shownObjects, so
            // TitleManager.startTxt is the only one shown.
            o.SetActive(shownObjects.Contains(key));
            return o;
        }
        // A Transform field gets the new object's own transform, with no component added.
        if (typeof(Transform).IsAssignableFrom(type))
            return o.transform;
        // A Button also gets an Image.
        if (type == typeof(Button))
            o.AddComponent<Image>();
        if (hiddenTexts.Contains(key))
            o.SetActive(false);
        return Add(o, type);
    }

    static Component Add(GameObject o, Type type)
    {
        // Builds AddComponent<T> for a type known only at run time, then invokes it on the object.
        MethodInfo add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
        return (Component)add.Invoke(o, null);
    }
}
