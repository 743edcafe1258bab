// Stand-ins for BepInEx, the Unity engine and the game, which these machines lack.
using System;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute { public string GUID = guid; }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Configuration.ConfigFile Config { get; }
        public BaseUnityPlugin() => Config = new(GetType().GetCustomAttribute<BepInPlugin>().GUID + ".cfg");
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T> { public T Value; }

    public class ConfigFile(string arquivo)
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            // Matches the key in any section, unlike BepInEx, which matches both section and key.
            foreach (string linha in File.Exists(arquivo) ? File.ReadAllLines(arquivo) : [])
                if (linha.Split('=')[0].Trim() == key)
                    return new() { Value = (T)Convert.ChangeType(linha.Split('=')[1], typeof(T)) };
            File.AppendAllText(arquivo, $"[{section}]\n## {description}\n{key} = {defaultValue}\n\n");
            return new() { Value = defaultValue };
        }
    }
}

namespace UnityEngine { public class MonoBehaviour { } }

public class Skills { public enum SkillType { Run } }

public class Player
{
    public static Player m_localPlayer;
    public float Run;
    /// <summary>
    /// Returns Run for any skill, unlike the game.
    /// </summary>
    public float GetSkillLevel(Skills.SkillType tipo) => Run;
    public float GetMaxCarryWeight() => 300f;
}
