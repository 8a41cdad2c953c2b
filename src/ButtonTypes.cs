/// <summary>
/// Navigation button kinds; NotDefined is zero, the default for unset fields.
/// </summary>
public enum ButtonTypes : int {
  NotDefined = 0,
  Previous = 1,
  Next = 2,
  Exit = 3,
}
