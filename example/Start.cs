/*
 * Calls the plugin's private Awake, then prints carry limits for a local player with Run from
 * args[0] and for another player.
 */
#:project ../src
#:property PublishAot=false
// Plays the loader.
using System.Reflection;
using BomDePeso;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Plugin(), null);
Player.m_localPlayer = new Player { Run = float.Parse(args[0]) };
Console.WriteLine($"{Player.m_localPlayer.GetMaxCarryWeight()} {new Player().GetMaxCarryWeight()}");
