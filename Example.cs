/*
 * Runs the music controller and the totem through a fixed sequence of calls, using SendMessage to
 * reach their non-public Start, Update and OnTriggerEnter2D methods, as the engine would.
 */
using UnityEngine;

var music = new MusicController { musicClips = [new AudioClip { name = "Tema1" }, new AudioClip { name = "Tema2" }] };
music.SendMessage("Start");
music.PlaySong(0);
music.PlaySong(1);
music.stopSong();
music.PlaySong(1);

var totem = new Totem();
var player = new Collider2D { gameObject = new GameObject { name = "jugador" } };
totem.SendMessage("Start");
totem.incrementarEspiritus();
totem.SendMessage("OnTriggerEnter2D", player);
totem.encontrado();
totem.SendMessage("Update");
totem.SendMessage("OnTriggerEnter2D", new Collider2D());
totem.SendMessage("OnTriggerEnter2D", player);
