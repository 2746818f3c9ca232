/*
 * Drives a Jogo one input character per frame, then checks the player's speed, facing and jump
 * velocity, and where the camera sits relative to the player.
 */
using UnityEngine;
using Xunit;

// One class, as Input is static.
public class ScriptTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test starts from a new Jogo that has
    /// already had Start.
    /// </summary>
    Jogo jogo = new Jogo();

    void Frames(string inputs)
    {
        foreach (char input in inputs)
        {
            jogo.Frame(input);
        }
    }

    [Fact]
    public void PlayerRuns()
    {
        Frames(new string('R', 60));
        Assert.Equal(jogo.jogador.velocidadeMovimento, jogo.jogador.velocidadePadrao);
        Assert.True(jogo.jogador.transform.position.x > 0f);
        Frames("LL");
        // Two 'L' frames set the axis to -1, so localScale.x should be -1 now and should stay -1
        // through the idle frames below.
        Assert.Equal(-1f, jogo.jogador.transform.localScale.x);
        Frames(new string('.', 60));
        Assert.Equal(0f, jogo.jogador.velocidadePadrao);
        Assert.Equal(-1f, jogo.jogador.transform.localScale.x);
    }

    [Fact]
    public void PlayerJumps()
    {
        Frames("J.");
        Assert.Equal(jogo.jogador.forcaPulo, jogo.jogador.corpão.velocity.y);
        // No physics: the test stops the body, so a second jump would show.
        jogo.jogador.corpão.velocity = new Vector2(0f, 0f);
        Frames("J.");
        Assert.Equal(0f, jogo.jogador.corpão.velocity.y);
        Frames("_J.");
        Assert.Equal(jogo.jogador.forcaPulo, jogo.jogador.corpão.velocity.y);
    }

    [Fact]
    public void CameraFollows()
    {
        Frames("RRRRRJ.");
        Vector3 jogador = jogo.jogador.transform.position;
        Assert.Equal(new Vector3(jogador.x + 3f, jogador.y + 3f, jogo.câmera.distanciaZ), jogo.câmera.transform.position);
    }
}
