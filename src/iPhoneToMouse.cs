/// <summary>
/// Fakes touch input with the mouse: touchCount reports one touch while the left or right button is
/// held, and GetTouch builds a pos from the cursor position and button ID's state this frame.
/// </summary>
public class iPhoneToMouse {
	public int touchCount {
		get {
			if (UnityEngine.Input.GetMouseButton(0) || UnityEngine.Input.GetMouseButton(1)) return 1; else return 0;
		}
	}
		
    public pos GetTouch(int ID) {
        pos value = new pos();
        
        value.position = UnityEngine.Input.mousePosition;
        if (UnityEngine.Input.GetMouseButtonDown(ID)) value.phase = iPhoneTouchPhase.Began;
        else if (UnityEngine.Input.GetMouseButton(ID)) value.phase = iPhoneTouchPhase.Moved;
        // Release is checked last so it wins; if button ID is idle, phase keeps its default,
        // Moved, the enum's first member.
        if (UnityEngine.Input.GetMouseButtonUp(ID)) value.phase = iPhoneTouchPhase.Ended;
        
        return value;
    }
    
    public struct pos
    {
        public UnityEngine.Vector2 position;
        public iPhoneTouchPhase phase;
    }
}

public enum iPhoneTouchPhase {Moved, Ended, Began}
