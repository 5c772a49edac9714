using UnityEngine.InputSystem;

/// <summary>
/// The game's input actions, map "UI", written by hand in place of the class Unity's Input System
/// generates from the .inputactions asset. Each holder creates its own copy in Awake and turns it
/// on and off in OnEnable and OnDisable. Keys are KeyCode names, pad controls the Gamepad's.
/// </summary>
public class GamepadMouseCursorUIActions
{
    /// <summary>
    /// The map's fifteen actions. The names follow the classes that use them: Card1 is PressF,
    /// Muve PressE, Otladka PressQ, Brosok Shift and Probel the space bar.
    /// </summary>
    public class UIActions
    {
        public InputAction Up { get; } = new InputAction("Up", "UpArrow", "dpadUp");
        public InputAction Down { get; } = new InputAction("Down", "DownArrow", "dpadDown");
        public InputAction Left { get; } = new InputAction("Left", "LeftArrow", "dpadLeft");
        public InputAction Right { get; } = new InputAction("Right", "RightArrow", "dpadRight");
        public InputAction Card1 { get; } = new InputAction("Card1", "F", "buttonSouth");
        public InputAction Menu { get; } = new InputAction("Menu", "Escape", "start");
        public InputAction End_game { get; } = new InputAction("End_game", "Return", "select");
        public InputAction Probel { get; } = new InputAction("Probel", "Space", "buttonEast");
        public InputAction Muve { get; } = new InputAction("Muve", "E", "buttonWest");
        public InputAction Otladka { get; } = new InputAction("Otladka", "Q", "buttonNorth");
        public InputAction Brosok { get; } = new InputAction("Brosok", "LeftShift", "rightTrigger");
        public InputAction SmenaL { get; } = new InputAction("SmenaL", "leftShoulder");
        public InputAction SmenaR { get; } = new InputAction("SmenaR", "rightShoulder");
        public InputAction NAVIK { get; } = new InputAction("NAVIK", "N", "leftTrigger");
        public InputAction Story_card { get; } = new InputAction("Story_card", "T", "rightStickPress");

        internal InputAction[] All => new[]
        {
            Up, Down, Left, Right, Card1, Menu, End_game, Probel,
            Muve, Otladka, Brosok, SmenaL, SmenaR, NAVIK, Story_card
        };
    }

    public UIActions UI { get; } = new UIActions();

    /// <summary>
    /// Actions start disabled, as generated ones do, so nothing performs before Enable.
    /// </summary>
    public void Enable()
    {
        foreach (var action in UI.All) action.Enable();
    }

    public void Disable()
    {
        foreach (var action in UI.All) action.Disable();
    }
}
