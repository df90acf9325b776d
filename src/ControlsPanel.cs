/*
 * Turns pointer drags into a movement vector that is rebuilt every frame. PointerDown records
 * where the pointer started, Drag adds up how far it has moved, and Update scales that total to
 * screen height and then clears it. PointerExit stops the input and zeroes the vector.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ControlsPanel : MonoBehaviour
{
    private static ControlsPanel instance;

    public Transform moveTarget;
    public Transform moveTargetX;
    public Vector3 currentVector;

    public float multiplier = 5f;

    private Vector2 deltaVector2;

    private Vector2 lastPoint;

    public static ControlsPanel Instance
    {
        get
        {
            // Found once on first access and cached; stays null if no ControlsPanel is in the
            // scene.
            if(instance == null)
            {
                instance = FindObjectOfType<ControlsPanel>();
            }
            return instance;
        }
    }

    public bool active { get; private set; }

    public void PointerDown(BaseEventData eventData)
    {
        var pointerData = eventData as PointerEventData;
        lastPoint = pointerData.position;
        active = true;
    }

    public void Drag(BaseEventData eventData)
    {
        var pointerData = eventData as PointerEventData;
        // Last minus current, so dragging right or up gives negative components; several drags
        // within one frame add together.
        deltaVector2 += lastPoint - pointerData.position;
        lastPoint = pointerData.position;
        active = true;
    }

    public void PointerExit(BaseEventData eventData)
    {
        active = false;
        currentVector = Vector3.zero;
    }

    public void Update()
    {
        // Example: a 100 px drag to the right on a 1000 px tall screen with multiplier 5 gives x =
        // 5 * -100 / 1000 = -0.5.
        currentVector = multiplier * deltaVector2 / Screen.height;
        // Cleared so each frame only reports movement made since the previous Update.
        deltaVector2 = Vector2.zero;
    }

}
