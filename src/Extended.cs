/*
 * Two serializable enums naming character movement states and jump movement-transfer modes.
 */
using System;

[Serializable]
public enum CharacterState
{
  Idle,
  Walking,
  Trotting,
  Running,
  Jumping,
}

[Serializable]
public enum MovementTransferOnJump
{
  None,
  InitTransfer,
  PermaTransfer,
  PermaLocked,
}
