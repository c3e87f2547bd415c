using System;

/// <summary>
/// Integer values follow declaration order, starting at Idle = 0.
/// </summary>
[Serializable]
public enum CharacterState : int
{
  Idle,
  Walking,
  Trotting,
  Running,
  Jumping,
}

[Serializable]
public enum MovementTransferOnJump : int
{
  None,
  InitTransfer,
  PermaTransfer,
  PermaLocked,
}
