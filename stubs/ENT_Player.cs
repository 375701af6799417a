// Stand-in for the game's player.
public class ENT_Player
{
    public float grabCamSpeed;
    private float camSpeed;

    public void GrabPropUpdate() => camSpeed = grabCamSpeed;
}
