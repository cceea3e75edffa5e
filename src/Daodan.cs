/*
 * Declares a MonoBehaviour type with no members of its own.
 */
using UnityEngine;

public class Daodan : MonoBehaviour {
}
