/*
 * Adds extra maximum carry weight for the local player, scaled by Run skill, through a Harmony
 * postfix on Player.GetMaxCarryWeight. Awake binds the two settings and then applies the patch,
 * which reads them on every call.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace BomDePeso
{
    [BepInPlugin("renrivo.CarryWeight", "Carry Weight", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        public static ConfigEntry<bool> Ligado;
        public static ConfigEntry<float> ExtraMax;

        private void Awake()
        {
            Ligado = Config.Bind("General", "Enabled", true,
                "Turns on the extra carry weight in this game. Only your own game needs this mod.");
            ExtraMax = Config.Bind("Weight", "MaxExtra", 300f,
                "Extra weight at Run skill 100. At zero, the extra is 0.");

            // Runs after both binds, since the postfix reads these entries.
            new Harmony("renrivo.CarryWeight").PatchAll();
        }

        // Run skill level scaled to the range 0..1.
        public static float Fator(Player jogador)
        {
            float habilidade = jogador.GetSkillLevel(Skills.SkillType.Run);
            if (habilidade < 0f) habilidade = 0f;
            if (habilidade > 100f) habilidade = 100f;
            // Skill outside 0..100 is clamped first, so 45 gives 0.45 and 120 gives 1.
            return habilidade / 100f;
        }
    }

    [HarmonyPatch(typeof(Player), "GetMaxCarryWeight")]
    public static class PesoPatch
    {
        static void Postfix(Player __instance, ref float __result)
        {
            if (!Plugin.Ligado.Value)
                return;

            // Other players keep the unchanged game value.
            if (Player.m_localPlayer != __instance)
                return;

            float extra = Plugin.ExtraMax.Value;
            if (extra < 0f)
                extra = 0f;

            // With MaxExtra 300 and Run 50, the maximum rises by 150.
            __result += extra * Plugin.Fator(__instance);
        }
    }
}
