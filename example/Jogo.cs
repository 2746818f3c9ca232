// The start: does the Unity engine's part for the scripts in src/.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Holds the scripts and acts as the engine: each Frame turns one input character into Input state,
/// then sends messages by name as Unity would.
/// </summary>
public class Jogo
{
    public script_jogador jogador = new script_jogador();
    public script_câmera câmera = new script_câmera();
    MonoBehaviour[] scripts;

    public Jogo()
    {
        jogador.corpão = new Rigidbody2D();
        jogador.sprite = new SpriteRenderer();
        jogador.bgSFX = new AudioSource();
        câmera.alvo = jogador.transform;
        // Array order is the order in which each message reaches the scripts, so in every frame
        // the player handles a message before the camera does.
        scripts = new MonoBehaviour[] { jogador, câmera, new NewBehaviourScript() };
        // Start goes out only after the body, sprite, sound and camera target are set, so Start
        // handlers can use them.
        Enviar("Start");
    }

    // As Unity does, by name, on each script that has it.
    void Enviar(string mensagem, params object[] argumentos)
    {
        foreach (MonoBehaviour script in scripts)
        {
            // A script without a method of that name gets null here and is skipped.
            script.GetType().GetMethod(mensagem, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, argumentos);
        }
    }

    public void Frame(char input)
    {
        // 'R' gives the axis 1, 'L' gives -1, and any other character gives 0.
        Input.axes["Horizontal"] = input == 'R' ? 1f : input == 'L' ? -1f : 0f;
        // Cleared every frame, so a 'J' counts as pressed down for that one frame only.
        Input.buttonsDown.Clear();
        if (input == 'J')
        {
            Input.buttonsDown.Add("Jump");
        }
        if (input == '_')
        {
            // The collision arrives ahead of that frame's FixedUpdate and Update.
            Enviar("OnCollisionEnter2D", new Collision2D());
        }
        Enviar("FixedUpdate");
        Enviar("Update");
    }

    public static void Main(string[] args)
    {
        Jogo jogo = new Jogo();
        foreach (char input in args.Length > 0 ? args[0] : "RRRRRJ.J.._J.LL..")
        {
            jogo.Frame(input);
            Console.WriteLine($"{input} player {jogo.jogador.transform.position} scale.x {jogo.jogador.transform.localScale.x} velocity.y {jogo.jogador.corpão.velocity.y} camera {jogo.câmera.transform.position}");
        }
    }
}
