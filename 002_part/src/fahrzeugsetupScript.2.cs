using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
public partial class fahrzeugsetupScript : MonoBehaviour
{
	/// <summary>
	/// Draws one stored part whose row starts at index i of the flat result array, shifted right by
	/// px. The caller has to pass i as the start of a row, or every field read here is off.
	/// </summary>
	public void RenderKomponenteInLager(int i, UnityScript.Lang.Array resultA, int px)
	{
		// Sets the text style before any of the drawing calls below use it.
		this.ifS_.SetWrite(1, "UL", Color.white);
		Color col;
		// A part that still has production time left (prNeed above zero) is drawn in yellow, and a
		// finished one in white.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", resultA[i + this.ifS_.prNeed], (object) 0)))
		{
			col = Color.yellow;
		}
		else
		{
			col = Color.white;
		}
		// ForschungsHint returns true when the hint is hovered or clicked. The row's id, item,
		// need and durability are then handed to SetMausItem, which makes this part the mouse
		// item.
		if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem]), 10 + px, 10, col))
		{
			this.pS_.SetMausItem(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prID]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prNeed]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prHaltbarkeit]));
		}
		// Production time and durability are drawn for every part, whether or not the hint was
		// triggered.
		this.pS_.ProduktionTimeSmall(10 + px, 10, RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prNeed]));
		this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prHaltbarkeit]), 10 + px, 10);
		// Power and weight are shown only for item numbers 106 and 139 through 145. A new engine
		// item needs its number added to this list, or its power stays hidden.
		if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 106) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 139) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 140) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 141) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 142) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 143) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 144) || RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prItem], (object) 145))
		{
			this.pS_.ShowMotorLeistung(RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prLeistung]), RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prGewicht]), 10 + px, 10);
		}
	}
	public bool CheckRegel(int car)
	{
		// Every produced part except the one currently held by the mouse (mausItem_id) is checked,
		// so the part being dragged onto the car never counts against the rules.
		UnityScript.Lang.Array resultA = this.dbScript_.GetDatabase("produktion", RuntimeServices.op_Addition("WHERE ID != ", (object) this.ifS_.mausItem_id));
		// Rows are stored flat, prSize slots per part; i is the start of a row and each field sits
		// at i plus its pr offset. An empty result skips the loop and returns true.
		for (int i = 0; i < resultA.length; i += this.ifS_.prSize)
		{
			// A part breaks a rule only when it is fitted to this car (prEingebaut equals the slot
			// name, a space and the car number), its item is at most 68, and regeln holds a value
			// above zero for that item. The bound keeps the index into regeln within the items
			// that have rules. Each slot repeats the same test with a different slot name.
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Aufhaengung ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				// The first fitted part that breaks a rule ends the scan, so no later part is
				// looked at.
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Bremssystem ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Tank ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Elektronik ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Abgassystem ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Lenksystem ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Kers ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Getriebe ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Frontfluegel ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Nase ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Airbox ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Deflektor ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Unterboden ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Flipup ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Seitenkasten ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
			if (RuntimeServices.EqualityOperator(resultA[i + this.ifS_.prEingebaut], RuntimeServices.op_Addition("Heckfluegel ", car.ToString())) && RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", resultA[i + this.ifS_.prItem], (object) 68)) && this.ifS_.regeln[RuntimeServices.UnboxInt32(resultA[i + this.ifS_.prItem])] > 0)
			{
				return false;
			}
		}
		// Reached only when no fitted part of this car hit an active rule.
		return true;
	}
}
