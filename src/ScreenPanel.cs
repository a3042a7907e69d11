using GameCanvas = brabeza149;
using GraphicsContext = brabeza144;

/// <summary>
/// Sets one of three layout flags from GameCanvas.dkz, then sizes the panel from that flag
/// and GameCanvas dimensions. Large screens get a narrower, full-height panel, and the others get
/// full panel width with 80 taken off the height. Update and Paint do nothing, IsActive always
/// returns false, and IsClosed returns the private closed flag.
/// </summary>
public class ScreenPanel {
    public int x;
    public int y;
    public int width;
    public int height;
    private bool closed;
    public bool isSmallScreen;
    public bool isMediumScreen;
    public bool isLargeScreen;
    public ScreenPanel() {
        if (GameCanvas.dkz < 300) {
            isSmallScreen = true;
            isMediumScreen = false;
            isLargeScreen = false;
        }
        // Widths 300 through 380 inclusive count as medium. The three tests cover every width
        // without overlap, so exactly one flag ends up true; for example, 380 is medium and 381 is
        // large.
        if (GameCanvas.dkz >= 300 && !(GameCanvas.dkz > 380)) {
            isSmallScreen = false;
            isMediumScreen = true;
            isLargeScreen = false;
        }
        if (GameCanvas.dkz > 380) {
            isSmallScreen = false;
            isMediumScreen = false;
            isLargeScreen = true;
        }
        if (!isLargeScreen) {
            x = 0;
            width = GameCanvas.dkz;
            // The shift halves the screen height, so a height of 640 gives y = 320.
            y = GameCanvas.dla >> 1;
            height = GameCanvas.dla - 80;
        } else {
            x = 0;
            // Integer division happens before the multiply, so a screen width (dkz) of 402 gives
            // 100 * 3 - 20 = 280.
            width = GameCanvas.dkz / 4 * 3 - 20;
            y = GameCanvas.dla >> 1;
            height = GameCanvas.dla;
        }
    }
    public void Update() {
    }
    public void Paint(GraphicsContext g) {
    }
    public bool IsClosed() {
        return closed;
    }
    public bool IsActive() {
        return false;
    }
}
