/*
 * Moves a 2D player sideways with acceleration and deceleration, and makes it jump. Update reads
 * input and latches the jump press, then FixedUpdate uses it, flips the sprite and moves the
 * transform at a speed clamped to velocidadeMovimento. Any collision clears the jumping flag.
 */
using UnityEngine;

public class script_jogador : MonoBehaviour
{   
    public float aceleraCAO = 4f;
    public float desaceleraCAO = 4f;
    public float velocidadeMovimento = 4f;
    public float forcaPulo = 7f;
    public bool estaPulando;
    public float velocidadePadrao;
    bool virandoDireita = true;

    float inputHorizontal;
    bool puloPressionado;

    public Rigidbody2D corpão;

    public SpriteRenderer sprite;
    public AudioSource bgSFX;


    // Update is called once per frame
    void Update()
    {
        inputHorizontal = Input.GetAxis("Horizontal");
        if (Input.GetButtonDown("Jump"))
        {
            // Latched so a press between physics steps isn't lost.
            puloPressionado = true;
        }
    }

    void FixedUpdate()
    {
        VirarSprite();
        Debug.Log(estaPulando);
        if (puloPressionado && estaPulando == false)
        {
            Debug.Log("PASSEI!!!!");
            Pular();
        }
        // Cleared even when the jump is refused, so a mid-air press doesn't fire on landing.
        puloPressionado = false;
        
        if (inputHorizontal != 0)
        {
            // With input 1, aceleraCAO 4 and deltaTime 0.02, speed grows 0.08 per step, hitting
            // the cap of 4 after 50 steps.
            velocidadePadrao += inputHorizontal * aceleraCAO * Time.deltaTime;
        }
        else
        {
            velocidadePadrao = Mathf.MoveTowards(velocidadePadrao, 0, desaceleraCAO * Time.deltaTime);
        }
        velocidadePadrao = Mathf.Clamp(velocidadePadrao, -velocidadeMovimento, velocidadeMovimento);
        transform.Translate(Vector3.right * velocidadePadrao * Time.deltaTime);
    }

    void Pular()
    {
        Debug.Log("HERE");
        // Keeps horizontal velocity and replaces only the vertical.
        corpão.velocity = new Vector2(corpão.velocity.x,forcaPulo);
        bgSFX.Play();
        estaPulando = true;
    }

    void VirarSprite()
    {

        // Zero input keeps the current facing.
        if (virandoDireita == true && inputHorizontal < 0 || virandoDireita == false && inputHorizontal >0){
            virandoDireita = !virandoDireita;
            Vector3 escalaLocal = transform.localScale;
            escalaLocal.x *= -1;
            transform.localScale = escalaLocal;

        }
        
    }

    private void OnCollisionEnter2D(Collision2D colission){
        // Any contact, walls included, counts as landing.
        estaPulando = false;
    }

}
