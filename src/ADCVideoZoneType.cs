/*
 * Declares three video zone kinds, numbered zero to two in order.
 */
using UnityEngine;
using AOT;

public enum ADCVideoZoneType
{
	None,
	Interstitial,
	V4VC,
}
