// Does the engine's part.
using UnityEngine;

class Example {
    static void Main(string[] args) {
        easy game = new() { son_push_bonus = new(), son_crash = new(), son_score = new(), inpos = 1 };
        // Awake is private, so SendMessage reaches it by reflection; it sets easy.me to game.
        game.SendMessage("Awake");
        Perso horse = new() {
            xpos = [-2, 0, 2], newpos = 1, Anime = new(),
            Up = new() { curve = t => 8 * t * (1 - t) }, body = new() { bones = [new()] }
        };
        // Each character of the first argument is one 0.1-second frame; 'b' and 'x' fire Respawn
        // and Finish triggers.
        foreach (char key in args[0]) {
            if (key == 'l') game.left();
            if (key == 'r') game.right();
            if (key == 'j') game.up();
            if (key == 'b' || key == 'x') horse.OnTriggerEnter(new() { tag = key == 'b' ? "Respawn" : "Finish" });
            Time.deltaTime = 0.1f;
            Time.time += 0.1f;
            horse.SendMessage("Update");
            System.Console.WriteLine($"{key} {horse.transform.position.x} {horse.jump_y:F1} {game.score} {game.finished}");
        }
    }
}
