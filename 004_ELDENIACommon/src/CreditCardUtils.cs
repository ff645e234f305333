using System;
using System.Text.RegularExpressions;
using System.Collections;

namespace ELDENIA.Common
{
	/// <summary>
	/// This class provides a set of utility functions for working with Credit Cards.
	/// </summary>
	public class CreditCardUtils
	{
		/// <summary>
		/// Validates if the given credit card is valid
		/// </summary>
		/// <param name="asCardNumber">Credit Card Number to Validate</param>
		/// <returns>CreditCard Type</returns>
		public static bool ValidateCard(string asCardNumber, out string asCardType)
		{
			// The type check runs first so that asCardType is always assigned. The Luhn check only
			// runs when the prefix and length match.
			return IsValidCardType(asCardNumber,out asCardType) && ValidateCardNumber(asCardNumber);
		}

		/// <summary>
		/// Return the type of card given the card number.
		/// </summary>
		/// <param name="asCardNumberOrMask">Credit card number.</param>
		/// <returns></returns>
		public static string CardType(string asCardNumberOrMask)
		{
			string type = null;

			IsValidCardType(asCardNumberOrMask, out type);

			return type;
		}

		/// <summary>
		/// Validates the CreditCard NUmber
		/// </summary>
		/// <param name="cardNumber">CreditCard Number to Validate</param>
		/// <param name="CardType">CreditCard Type</param>
		/// <returns>Is Valid Card</returns>
		private static bool IsValidCardType(string cardNumber, out string CardType)
		{
			// Order matters: the broad prefixes "4" and "3" must come after the more specific
			// ones. For example, 36 and 38 must be caught as DinersClub before the catch-all "3"
			// returns JCB.
			if(Regex.IsMatch(cardNumber,"^(34|37)")) 
			{
				CardType="AMEX";
				return 15 == cardNumber.Length;
			}
			if(Regex.IsMatch(cardNumber,"^(51|52|53|54|55)")) 
			{
				CardType="MasterCard";
				return 16 == cardNumber.Length;
			}
			if(Regex.IsMatch(cardNumber,"^(4)")) 
			{
				CardType="VISA";
				// For VISA, both 13 and 16 digits are accepted. Any non-digit characters, such as
				// spaces or dashes, change the length and make the card fail.
				return 13 == cardNumber.Length || 16 == cardNumber.Length;
			}					
			if(Regex.IsMatch(cardNumber,"^(300|301|302|303|304|305|36|38)")) 
			{
				CardType="DinersClub";
				return 14 == cardNumber.Length;
			}
			if(Regex.IsMatch(cardNumber,"^(2014|2149)")) 
			{
				CardType="enRoute";
				return 15 == cardNumber.Length;
			}
			if(Regex.IsMatch(cardNumber,"^(6011)")) 
			{
				CardType="Discover";
				return 16 == cardNumber.Length;
			}
			if(Regex.IsMatch(cardNumber,"^(3)")) 
			{
				CardType="JCB";
				return 16 == cardNumber.Length;
			}
			if(Regex.IsMatch(cardNumber,"^(2131|1800)")) 
			{
				CardType="JCB";
				return 15 == cardNumber.Length;
			}
			// With an unrecognised prefix, the type is reported as "Unknown" and the card is
			// invalid. A null cardNumber makes Regex.IsMatch throw.
			CardType="Unknown";
			return false;
		}

		/// <summary>
		/// Validates the CreditCard NUmber
		/// </summary>
		/// <param name="cardNumber">CreditCard Number to Validate</param>
		/// <returns>Is Valid Card</returns>
		private static bool ValidateCardNumber(string cardNumber)
		{
			//Step 1 will be to double the value of alternate digits beginning with the first rightmost
			//digit (low order digit) and including the second rightmost digit.)
			//The values must be added together as they are products of each digit
			//The following function does that.

			try
			{
				ArrayList alist = new ArrayList();
				int length = cardNumber.Length;
			
				// Doubles every second digit starting from the second-rightmost digit. For
				// "4111111111111111", that doubles the eight digits at the even indices, giving
				// 8,2,2,2,2,2,2,2.
				for (int i = length-2; i >= 0; i = i-2)
				{
					alist.Add(( (int.Parse((cardNumber[i]).ToString()) * 2)));
				}

				//end of doubling

				//now we have doubled the right to number and must now add the total
				//of all the digits in each number

				int tempFetch = 0; 
				int finalTotal = 0;
			
				for (int i = 0; i <= (alist.Count-1); i++)
				{
					tempFetch = 0;
					//there are TWO cases to think about
					//case 1: the value from the previous step is less than 10, just use the value
					if ( (int) alist[i] > 9)
					{
						//all the integers must be totaled
						int intLength = ((int)alist[i]).ToString().Length;
						for (int x= 0; x < intLength; x++)
						{
							tempFetch = tempFetch + int.Parse( ((int)alist[i]).ToString()[x].ToString());
						}
					}

					else
					{
						tempFetch = (int) alist[i]; 

					}
					finalTotal = finalTotal + tempFetch;

				}
			
				// Case 2, the value from the previous step is 10 or more (a two digit number), in this case each digit in the number
				// must be totaled to give a new total.  For example the value of 10 must be added as 1 + 0.

				int checkInt = 0;
				// Adds the undoubled digits, starting from the rightmost one. For
				// "4111111111111111" this sum is 8 and the doubled sum is 22, so the total is 30,
				// which is divisible by 10 and the card is valid.
				for (int i = length-1; i >= 0; i = i-2)
				{
					checkInt = checkInt + (int.Parse((cardNumber[i]).ToString()));
				}

				return ((checkInt + finalTotal) % 10 == 0);
			}
			catch 
			{
				// A non-digit character makes int.Parse throw, which ends up here as an invalid
				// card.
				return false;
			}

		}


		/// <summary>
		/// Turns the provided CC number into MASK
		/// </summary>
		/// <param name="asCCNum"></param>
		/// <returns></returns>
		public static string GetMask(string asCCNum)
		{
			// CC length must be at least 4.

			if (asCCNum.Length < 4) return asCCNum;

			string lsFirstDigits = String.Empty;


			// For cards longer than 16 digits get first 4.
			if (asCCNum.Length > 16)
			{
				lsFirstDigits = StringUtils.Left(asCCNum,4);
			}
				// For cards with 12 - 16 digits, get the first n digits that require masking. Normally
				// this will be (cardNumberLength - 12). 
			else if (asCCNum.Length >= 12)
			{
				// Keeps the leading (length − 12) digits and masks the rest except the last four.
				// For 16 digits that gives "1234********5678". Below 12 digits, everything except
				// the last four is masked.
				lsFirstDigits = StringUtils.Left(asCCNum,(asCCNum.Length-12)); 
			}
			

			// Pad right gets us the right length of digits to mask with *.
			lsFirstDigits = lsFirstDigits.PadRight(asCCNum.Length-4,'*');

			// Get the mask now.
			lsFirstDigits += StringUtils.Right(asCCNum,4);

			return lsFirstDigits;
		}


	}
}
