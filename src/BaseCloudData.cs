/*
 * Serializable pair that stores one integer under a string name.
 */
using System;
using UnityEngine;

#region Cloud data Structs

[Serializable]
public class BaseCloudData
{
   public string name;
   public int value;
}
#endregion
