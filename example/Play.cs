// The start: builds the scene and plays each input line, "vertical horizontal seconds" or "quit".
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var tank = new GameObject();
tank.AddComponent<TankController>();
var player = tank.AddComponent<PlayerController>();
player.contadorText = new Text { text = "0" };
player.panelVictoria = new GameObject();
player.panelVictoria.SetActive(false);
var camera = new GameObject();
camera.AddComponent<CameraController>().target = tank.transform;
var game = new GameObject().AddComponent<GameController>();
// Five marines stand on the z axis at 5, 10, 15, 20 and 25, and the tank receives their Collider
// components.
var marines = new[] { 5, 10, 15, 20, 25 }
    .Select(z => new GameObject { tag = "marine", transform = { position = new(0, 0, z) } }.AddComponent<Collider>())
    .ToArray();

string line;
while ((line = Console.ReadLine()) != null)
{
    if (line == "quit")
        game.cerrarJuego();
    var input = line.Split(' ').Select(float.Parse).ToArray();
    Input.axes["Vertical"] = input[0];
    Input.axes["Horizontal"] = input[1];
    // Seconds become 0.02 s frames, so 1.5 gives 75; Math.Round rounds halves to even, so 0.25
    // gives 12.
    for (int frame = 0; frame < Math.Round(input[2] * 50); frame++)
    {
        foreach (var marine in marines)
        {
            var gap = marine.transform.position - tank.transform.position;
            // A marine is touched when it is not destroyed and its squared distance from the tank
            // is at most 1.
            if (marine.gameObject && gap.x * gap.x + gap.y * gap.y + gap.z * gap.z <= 1)
                tank.SendMessage("OnTriggerEnter", marine);
        }
        // Update runs before LateUpdate so the camera follows the tank's new position in the same
        // frame.
        tank.SendMessage("Update");
        camera.SendMessage("LateUpdate");
    }
    Console.WriteLine($"{tank.transform.position} {camera.transform.position} {player.contadorText.text} {player.panelVictoria.activeSelf}");
}
