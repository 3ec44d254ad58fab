// Does the engine's part: builds a scene, then fires its buttons and animation events.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

var manager = new GameObject().AddComponent<GameManager>();
var info = manager.gameManagerData = new GameInfo();
var menu = new GameObject().AddComponent<MenuController>();
new GameObject().AddComponent<AudioController>();
// The first bean's animator and collider are the ones driven below. The second bean only gives the
// manager its b2.
var bean = manager.b1 = Bean();
manager.b2 = Bean();
var animator = bean.GetComponent<Animator>();
var collider = bean.GetComponent<BoxCollider2D>();

// Bean 1 gets hat 1 and bean 2 gets hat 2. Bean 1's controller is toggled once before the first
// print, then again together with bean 2's.
menu.SelectHatB1(1);
menu.SelectHatB2(2);
menu.ToggleB1Controller();
Console.WriteLine($"hats {info.b1Hat}, {info.b2Hat}; controllers {info.b1Controller}, {info.b2Controller}");
menu.ToggleB1Controller();
menu.ToggleB2Controller();
Console.WriteLine($"toggled both: controllers {info.b1Controller}, {info.b2Controller}");
menu.PlayButton();
Console.WriteLine($"PlayButton: scene {SceneManager.loadedScene}");
menu.FightStart();
Console.WriteLine($"FightStart: scene {SceneManager.loadedScene}");
// Each flag is set true before its call, so the printed value shows what the call leaves it at.
animator.SetBool("isCharging", true);
bean.StopCharging();
Console.WriteLine($"StopCharging: isCharging {animator.GetBool("isCharging")}");
animator.SetBool("hasJumped", true);
bean.grounded();
Console.WriteLine($"landed: hasJumped {animator.GetBool("hasJumped")}");
// This sets up a bean hit in mid-jump, with its collider off and in the Toasting state, so this
// landing can be set against the plain one above.
animator.SetBool("hasJumped", true);
animator.SetBool("isHit", true);
bean.hit = true;
collider.enabled = false;
bean.state = BeanState.Toasting;
bean.grounded();
Console.WriteLine($"landed when hit, Toasting: hasJumped {animator.GetBool("hasJumped")}, isHit {animator.GetBool("isHit")}, collider {collider.enabled}");
bean.EmitParticles();
Console.WriteLine($"EmitParticles: {bean.transform.GetChild(1).GetComponent<ParticleSystem>().particleCount} particles");
// Health is forced to 0 before bean 1's GameOver, and then the winner and the scene are printed.
bean.health = 0;
bean.GameOver();
Console.WriteLine($"GameOver of bean 1: winner {info.winner}, scene {SceneManager.loadedScene}");
menu.MainMenu();
Console.WriteLine($"MainMenu: scene {SceneManager.loadedScene}");

// A bean with a hat, then a particle system as its last child.
static BeanController Bean()
{
    var bean = new GameObject();
    bean.AddComponent<Animator>();
    bean.AddComponent<BoxCollider2D>();
    // The hat becomes child 0 and the particle system child 1, which is why the particle count is
    // read from GetChild(1).
    new GameObject().transform.SetParent(bean.transform);
    new GameObject().AddComponent<ParticleSystem>().transform.SetParent(bean.transform);
    // The controller is added after the other parts, so an Awake on it, which AddComponent runs at
    // once, can already find them.
    var controller = bean.AddComponent<BeanController>();
    controller.health = 3;
    return controller;
}
