// Does the host's part: builds the taxi scene in code, runs its frames and presses its buttons.
using UnityEngine;

// Wires a tagged car, a passenger, an arrow and a UI canvas, then alternates frame runs with
// direct calls: a trigger on the arrow, the UI methods, and the fail flag raised before the last
// frames.
var car = new GameObject("Car_Body_LOD0") { tag = "Vehicle" };
car.transform.position = new(0, 1, 5);
car.AddComponent<Rigidbody>();
car.AddComponent<Collider>();
// The camera is the car's only child, so it sits at index 0.
car.transform.children.Add(new GameObject("Taxi Camera") { activeSelf = false }.transform);
var passenger = new GameObject("Passenger").AddComponent<CharacterMoving>();
passenger.passengerTarget = passenger.Vehicle = car;
passenger.driver = new GameObject("Driver");
var arrow = new GameObject("Arrow");
arrow.AddComponent<ArrowFalse>().getarrow = arrow;
var ui = new GameObject("Canvas").AddComponent<Ui_Controller>();
ui.PauseUi = new GameObject("Pause Menu") { activeSelf = false };
ui.Gamefail_ = new GameObject("Game Fail Panel") { activeSelf = false };
ui.UiMobile = new GameObject("Mobile Controls");
ui.Button = new GameObject("Play Button");

// At the stub's 0.1 s per frame this runs 30 frames, and only the first of them sends Start.
Engine.Run(3);
arrow.SendMessage("OnTriggerEnter", car.GetComponent<Collider>());
ui.ScenerioComplete();
ui.Pause();
GameFailled.GameFailPanel = true;
Engine.Run(1.5f);
ui.Restart();
ui.Exit();
