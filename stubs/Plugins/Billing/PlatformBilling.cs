// Stand-in for the platform's billing service (the store that takes the player's money for an order the game server
// made). It is not rebuilt here: every order it is asked to pay comes back unpaid, except an order that a test itself
// marked paid with SetPaid.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class PlatformBilling
{
	/// <summary>The billing answer for a paid order.</summary>
	public const uint RESULT_PAID = 0;
	/// <summary>The billing answer for an order that was not paid.</summary>
	public const uint RESULT_UNPAID = 1;

	private static readonly HashSet<string> s_paidOrders = new HashSet<string>();

	/// <summary>
	/// Asks the player to pay an order of the game server; onResult gets RESULT_PAID or RESULT_UNPAID.
	/// </summary>
	public static void Pay(string orderId, uint amountFen, Action<uint> onResult)
	{
		bool paid;
		lock (s_paidOrders)
		{
			paid = s_paidOrders.Remove(orderId);
		}
		Debug.Log("Billing: order " + orderId + " (" + amountFen + " fen) " + (paid ? "paid" : "not paid"));
		onResult(paid ? RESULT_PAID : RESULT_UNPAID);
	}

	/// <summary>
	/// For tests only: the next payment of this order succeeds.
	/// </summary>
	public static void SetPaid(string orderId)
	{
		lock (s_paidOrders)
		{
			s_paidOrders.Add(orderId);
		}
	}
}
