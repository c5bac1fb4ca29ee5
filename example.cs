#:property EnableDefaultCompileItems=true
#:property Nullable=disable
#:property PublishAot=false
using UnityEngine;

// One frame as the engine plays it: start, a hit for each argument, update.
var crate = new GameObject();
var sound = new AudioSource();
var breakable = new BreakableObjectNew { gameObject = crate, time = 2 };
crate.components.AddRange([new BoxCollider(), sound, breakable]);
breakable.SendMessage("Start");
foreach (string damage in args)
{
    breakable.ApplyDamage(float.Parse(damage));
}
breakable.SendMessage("Update");
Console.WriteLine($"hitPoints {breakable.hitPoints}, sound {sound.isPlaying}, " + (crate ? "standing" : $"removed at {Time.time}"));
