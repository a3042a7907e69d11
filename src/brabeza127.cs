/*
 * Class 127, the touch's camera: ccu (a point, 11) is where the screen's top left stands on the map;
 * the canvas (48) keeps it on the camera of 104 each frame.
 */
public class brabeza127
{
    public static brabeza11 ccu = new brabeza11();
}
