using System;
using System.Collections;
using System.Drawing.Drawing2D;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Device.WiremapControls
{
    // Holds the connections measured for one wire of the twisted pair cable.
    public class TpWireMapInternal
    {
        // Member Variables
        protected ArrayList ArrayListWire = new ArrayList();
        /// <summary>
        /// Defaults to Open until SetForWireNewType gives this instance its own wire.
        /// </summary>
        protected TpWiremapTranslation.WireEnum wireEnum = TpWiremapTranslation.WireEnum.Open;

        // This default consructor assumes we are going to use the
        // method we need for the call
        public TpWireMapInternal()
        {   }

        // Same as Default constructor except it intialized the member variables.
        public TpWireMapInternal(ref ArrayList ArrayListWire, TpWiremapTranslation.WireEnum wireEnum)
        {
            // The list is held by reference, not copied, so removals made by this object also
            // change the caller's list.
            SetForWireNewType(ref ArrayListWire, wireEnum);
        }

        // This sets the Member Variables to the new Wire for this instance
        public void SetForWireNewType(ref ArrayList ArrayListWire, TpWiremapTranslation.WireEnum wireEnum)
        {
            this.ArrayListWire = ArrayListWire;
            this.wireEnum = wireEnum;
        }

        // Returns the number of wires with which this wire is crossed.
        public int CountCrossedWires()
        {
            int iWiresCounted = 0;

            // Step through the connected wires array.
            foreach (TpWiremapTranslation.WireEnum wire in ArrayListWire)
            {
                // If the wire is not open and not equal to this wire then count it.
                if (wire != TpWiremapTranslation.WireEnum.Open && wire != this.wireEnum)
                    iWiresCounted ++;
                    
            }
            // Open entries and this wire's own entry are excluded, so a straight-through wire with
            // no faults returns zero.
            return iWiresCounted;
        }

		/// <summary>
		/// Builds the fault list for this wire. The Open entry is removed from this wire's list
		/// first, so the Open check runs once and later checks do not see it. Call order matters
		/// because this instance is changed.
		/// </summary>
		public ArrayList GetCrossedWires(ref TpWireMapInternal Wire1, ref TpWireMapInternal Wire2,
			ref TpWireMapInternal Wire3, ref TpWireMapInternal Wire4, ref TpWireMapInternal Wire5, 
			ref TpWireMapInternal Wire6, ref TpWireMapInternal Wire7, ref TpWireMapInternal Wire8,
			ref TpWireMapInternal WireShield)
		{
			ArrayList RetList = new ArrayList();

			// Check for Open, this is unique case.
			if (this.WireConnected(TpWiremapTranslation.WireEnum.Open))
			{
				// If it is Open remove it.
				this.RemoveWire(TpWiremapTranslation.WireEnum.Open);

				// Set the ConnectedWires to reflect an open function.
				ConnectedWires CondWire = new ConnectedWires(wireEnum, 
					TpWiremapTranslation.WireEnum.Open, ConnectedWireEnum.Open);

				// Add this connected wire to the list.
				RetList.Add(CondWire);
			}// End Open Check

			// Split Pair Check
			// We check to see if there are any wires split off, and we do this by checking for straight
			// through on pair 3, 4, 5, or 6.
			if (wireEnum == TpWiremapTranslation.WireEnum.Wire3)
			{
				// Check to see if wire3 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire3, ref Wire3, ref RetList, 
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7,
					ref Wire8, ref WireShield);
			}
			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire4)
			{
				// Check to see if wire4 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire4, ref Wire4, ref RetList,
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7, 
					ref Wire8, ref WireShield);

			}
			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire5)
			{
				// Check to see if wire5 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire5, ref Wire5, ref RetList,
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7, 
					ref Wire8, ref WireShield);
			}
			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire6)
			{
				// Check to see if wire6 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire6, ref Wire6, ref RetList,
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7, 
					ref Wire8, ref WireShield);
			}

			// Crossed Pairs Check
			// Go through each wire and check for a short circuit or crossed pair.
			// (Don't need to check Open, we already did this above.)
			if (wireEnum != TpWiremapTranslation.WireEnum.Wire1)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire1, ref Wire1, ref RetList);

			// Each other conductor is checked in turn. Wire6 is checked before Wire5, so entries
			// follow that order in the list before any sort.
			if (wireEnum != TpWiremapTranslation.WireEnum.Wire2)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire2, ref Wire2, ref RetList);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire3)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire3, ref Wire3, ref RetList);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire4)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire4, ref Wire4, ref RetList);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire6)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire6, ref Wire6, ref RetList);
			
			if (wireEnum != TpWiremapTranslation.WireEnum.Wire5)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire5, ref Wire5, ref RetList);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire7)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire7, ref Wire7, ref RetList);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire8)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire8, ref Wire8, ref RetList);

			if (wireEnum != TpWiremapTranslation.WireEnum.WireShield)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.WireShield, ref WireShield, ref RetList);

			// Straight Through Check (Straight Through thrown in).
			if (this.WireConnected(this.wireEnum))
			{
				// Set the ConnectedWires to reflect a straight through connection.
				ConnectedWires CondWire = new ConnectedWires(wireEnum, wireEnum, ConnectedWireEnum.StraightThrough);

				// Add this connected wire to the list.
				RetList.Add(CondWire);
			}// End Straight Through Check

			// The list is empty when the wire lists nothing; at most one Open and one
			// StraightThrough entry can appear.
			return RetList;
		}

		/// <summary>
		/// Same as the nine-wire overload, but also takes the wires of the other end. These decide
		/// whether a found connection is a Short or a reverse short rather than crossed pairs.
		/// </summary>
		public ArrayList GetCrossedWires(ref TpWireMapInternal Wire1, ref TpWireMapInternal Wire2,
			ref TpWireMapInternal Wire3, ref TpWireMapInternal Wire4, ref TpWireMapInternal Wire5, 
			ref TpWireMapInternal Wire6, ref TpWireMapInternal Wire7, ref TpWireMapInternal Wire8,
			ref TpWireMapInternal WireShield, ref TpWireMapInternal Wire11, ref TpWireMapInternal Wire21,
			ref TpWireMapInternal Wire31, ref TpWireMapInternal Wire41, ref TpWireMapInternal Wire51, 
			ref TpWireMapInternal Wire61, ref TpWireMapInternal Wire71, ref TpWireMapInternal Wire81,
			ref TpWireMapInternal WireShield1)
		{
			// The Open entry is removed from this wire's list here as well, so calling either
			// overload twice on the same object does not report Open twice.
			ArrayList RetList = new ArrayList();

			// Check for Open, this is unique case.
			if (this.WireConnected(TpWiremapTranslation.WireEnum.Open))
			{
				// If it is Open remove it.
				this.RemoveWire(TpWiremapTranslation.WireEnum.Open);

				// Set the ConnectedWires to reflect an open function.
				ConnectedWires CondWire = new ConnectedWires(wireEnum, 
					TpWiremapTranslation.WireEnum.Open, ConnectedWireEnum.Open);

				// Add this connected wire to the list.
				RetList.Add(CondWire);
			}// End Open Check

			// Split Pair Check
			// We check to see if there are any wires split off, and we do this by checking for straight
			// through on pair 3, 4, 5, or 6.
			if (wireEnum == TpWiremapTranslation.WireEnum.Wire3)
			{
				// Check to see if wire3 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire3, ref Wire3, ref RetList, 
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7,
					ref Wire8, ref WireShield);
			}
			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire4)
			{
				// Check to see if wire4 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire4, ref Wire4, ref RetList,
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7, 
					ref Wire8, ref WireShield);

			}
			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire5)
			{
				// Check to see if wire5 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire5, ref Wire5, ref RetList,
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7, 
					ref Wire8, ref WireShield);
			}
			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire6)
			{
				// Check to see if wire6 is connected, if it is not connected - there really isn't
				// anything here to do.
				this.CheckForSplitPairWire(TpWiremapTranslation.WireEnum.Wire6, ref Wire6, ref RetList,
					ref Wire1, ref Wire2, ref Wire3, ref Wire4, ref Wire5, ref Wire6, ref Wire7, 
					ref Wire8, ref WireShield);
			}

			// Crossed Pairs Check
			// Go through each wire and check for a short circuit or crossed pair.
			// (Don't need to check Open, we already did this above.)
			if (wireEnum != TpWiremapTranslation.WireEnum.Wire1)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire1, ref Wire1, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			// Each call gets the far-end set so it can check whether that wire's far end is also
			// shorted.
			if (wireEnum != TpWiremapTranslation.WireEnum.Wire2)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire2, ref Wire2, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire3)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire3, ref Wire3, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire4)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire4, ref Wire4, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire6)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire6, ref Wire6, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);
			
			if (wireEnum != TpWiremapTranslation.WireEnum.Wire5)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire5, ref Wire5, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire7)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire7, ref Wire7, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			if (wireEnum != TpWiremapTranslation.WireEnum.Wire8)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.Wire8, ref Wire8, ref RetList, 
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			if (wireEnum != TpWiremapTranslation.WireEnum.WireShield)
				this.CheckForCrossedWire(TpWiremapTranslation.WireEnum.WireShield, ref WireShield, ref RetList,
					ref Wire11, ref Wire21, ref Wire31, ref Wire41, ref Wire51, ref Wire61, ref Wire71,
					ref Wire81, ref WireShield1);

			// Straight Through Check (Straight Through thrown in).
			if (this.WireConnected(this.wireEnum))
			{
				// Set the ConnectedWires to reflect a straight through connection.
				ConnectedWires CondWire = new ConnectedWires(wireEnum, wireEnum, ConnectedWireEnum.StraightThrough);

				// Add this connected wire to the list.
				RetList.Add(CondWire);
			}// End Straight Through Check

			// The list can hold both fault entries and a StraightThrough entry for the same wire.
			return RetList;

		}

		private bool WireConnected(TpWiremapTranslation.WireEnum ConnectedWire)
		{	
			// The Count test skips IndexOf on an empty list, so an empty list yields false.
			if (this.ArrayListWire.Count > 0 && this.ArrayListWire.IndexOf(ConnectedWire) >= 0)
				return true;

			// if it ain't there...it ain't there.
			return false;
		}

		/// <summary>
		/// ArrayList.Remove removes only the first match and does nothing if the value is absent.
		/// </summary>
		private void RemoveWire(TpWiremapTranslation.WireEnum WireToRemove)
		{
			// If this guy has items remove the Item.
			if (this.ArrayListWire.Count > 0)
				this.ArrayListWire.Remove(WireToRemove);

		}

		/// <summary>
		/// The result of the reverse-connection test is discarded and nothing is added to RetList,
		/// so this call has no effect on the output.
		/// </summary>
		private void CheckForSplitPairWire(TpWiremapTranslation.WireEnum WireToCheck, 
			ref TpWireMapInternal Wire, ref ArrayList RetList,
			ref TpWireMapInternal Wire1, ref TpWireMapInternal Wire2, ref TpWireMapInternal Wire3, 
			ref TpWireMapInternal Wire4, ref TpWireMapInternal Wire5, ref TpWireMapInternal Wire6,
			ref TpWireMapInternal Wire7, ref TpWireMapInternal Wire8, ref TpWireMapInternal WireShield)
		{
			// If the wire is connected we need to test it.
			if (this.WireConnected(WireToCheck))
			{	
				// Check whether the other wire is connected back to this wire.
				Wire.WireConnected(this.wireEnum);
			}// End Split Pair Check

		}

		/// <summary>
		/// Entries are added only when this wire lists WireToCheck; the Wire argument is not read.
		/// </summary>
		private void CheckForCrossedWire(TpWiremapTranslation.WireEnum WireToCheck, 
			ref TpWireMapInternal Wire, ref ArrayList RetList)
		{
			// If the wire is connected we need to test it.
			if (this.WireConnected(WireToCheck))
			{
				// check to see if SimpleShort.
				if (this.ArrayListWire.Count > 1)
				{
					// Set the ConnectedWires structure to reflect what we found
					ConnectedWires newConnectedWires = new ConnectedWires(wireEnum, 
						WireToCheck, ConnectedWireEnum.Short);
					
					// Add it to the list of values returned.
					RetList.Add(newConnectedWires);
				}
				else
				{  
					// if not a simple short then CrossedPairs
					// Set the ConnectedWires structure to reflect what we found
					ConnectedWires newConnectedWires = new ConnectedWires(wireEnum, 
						WireToCheck, ConnectedWireEnum.CrossedPairs);
					
					// Add it to the list of values returned.
					RetList.Add(newConnectedWires);
				}
			}// End Crossed or Short Check
		}

		private void CheckForCrossedWire(TpWiremapTranslation.WireEnum WireToCheck, 
			ref TpWireMapInternal Wire, ref ArrayList RetList,
			ref TpWireMapInternal Wire11, ref TpWireMapInternal Wire21,ref TpWireMapInternal Wire31, 
			ref TpWireMapInternal Wire41, ref TpWireMapInternal Wire51, ref TpWireMapInternal Wire61,
			ref TpWireMapInternal Wire71, ref TpWireMapInternal Wire81, ref TpWireMapInternal WireShield1)
		{
			// If the wire is connected we need to test it.
			if (this.WireConnected(WireToCheck))
			{
				// Set when the list for the wire under test at the other end holds more than one
				// entry.
				bool bIsShorted = false;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire1 && Wire11.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire2 && Wire21.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire3 && Wire31.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire4 && Wire41.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire5 && Wire51.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire6 && Wire61.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire7 && Wire71.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.Wire8 && Wire81.ArrayListWire.Count > 1)
					bIsShorted = true;

				// Check to see if the current pair is shorted to itself
				if (WireToCheck == TpWiremapTranslation.WireEnum.WireShield && WireShield1.ArrayListWire.Count > 1)
					bIsShorted = true;

				// check to see if SimpleShort.
				if (this.ArrayListWire.Count > 1)
				{
					// If Short is really simple Short
					if (bIsShorted)
					{
						// Set the ConnectedWires structure to reflect what we found
						ConnectedWires newConnectedWires = new ConnectedWires(wireEnum, 
							WireToCheck, ConnectedWireEnum.Short);
					
						// Add it to the list of values returned.
						RetList.Add(newConnectedWires);
					}
					// If not Reverse Short
					else
					{
						// Set the ConnectedWires structure to reflect what we found
						ConnectedWires newConnectedWires = new ConnectedWires(wireEnum, 
							WireToCheck, ConnectedWireEnum.RShort);
					
						// Add it to the list of values returned.
						RetList.Add(newConnectedWires);
					}
				}
				else
				{  
					// if not a simple short then CrossedPairs
					// Set the ConnectedWires structure to reflect what we found

					ConnectedWires newConnectedWires;
					
					// If this wire is not shorted itself by others it is the one who is shorting it.
					if (bIsShorted)
					{
						// Reported as Short even though this wire has only one connection, because
						// the other end shows the fault.
						newConnectedWires= new ConnectedWires(wireEnum, 
							WireToCheck, ConnectedWireEnum.Short);
					}
					else
					{
						// They are reverse crossed Pairs
						newConnectedWires = new ConnectedWires(wireEnum, 
							WireToCheck, ConnectedWireEnum.CrossedPairs);
					}

					// Add it to the list of values returned.
					RetList.Add(newConnectedWires);
				}
			}// End Crossed or Short Check
		}

		/// <summary>
		/// Groups every wire that lists WireToCheck into one MultipleShorts entry, removing
		/// WireToCheck from those wires and from this wire so it is not reported twice.
		/// </summary>
		private void CheckForSimpleMultipleShorts(TpWiremapTranslation.WireEnum WireToCheck, 
			ref TpWireMapInternal Wire1, ref TpWireMapInternal Wire2, ref TpWireMapInternal Wire3, 
			ref TpWireMapInternal Wire4, ref TpWireMapInternal Wire5, ref TpWireMapInternal Wire6,
			ref TpWireMapInternal Wire7, ref TpWireMapInternal Wire8, ref TpWireMapInternal WireShield,
			ref ArrayList RetList)
		{
			// Wire1List collects the wires shorted together; Wire2List holds only WireToCheck.
			bool bIsShorted = false;	// Tracks whether this pair is shorted or not
			ArrayList Wire1List = new ArrayList();
			ArrayList Wire2List = new ArrayList();

			// If the wire is connected we need to test it.
			if (this.WireConnected(WireToCheck))
			{
				// Check wire1 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire1)
				{
					// The condition above is true unless WireToCheck equals both this wire and
					// Wire1, so only that single case is skipped.
					if (Wire1.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire1.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire1);
						// Mark this wire as shorted.
						bIsShorted = true;
					}
				}

				// Check wire2 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire2)
				{
					if (Wire2.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire2.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire2);

						// Mark this wire as shorted.
						bIsShorted = true;
					}
				}
				
				// Check wire3 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire3)
				{
					if (Wire3.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire3.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire3);

						// Mark this wire as shorted.
						bIsShorted = true;
					}
				}

				// Check wire4 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire4)
				{
					if (Wire4.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire4.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire4);
						
						// Mark this wire as shorted.
						bIsShorted = true;
					}
				}

				// Check wire5 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire5)
				{
					if (Wire5.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire5.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire5);
						
						// Mark this wire as shorted.
						bIsShorted = true;
					}
				}

				// Check wire6 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire6)
				{
					if (Wire6.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire6.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire6);
						
						// Mark this wire as shorted.
						bIsShorted = true;
					}
				}
				
				// Check wire7 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire7)
				{
					if (Wire7.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire7.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire7);
						
						// Mark this wire as shorted.
						bIsShorted = true;
					}

				}

				// Check wire8 - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.Wire8)
				{
					if (Wire8.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						Wire8.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.Wire8);
						
						// Mark this wire as shorted.
						bIsShorted = true;
					}

				}

				// Check WireShield - make sure we don't remove the wire from itself
				if (WireToCheck != this.wireEnum || WireToCheck != TpWiremapTranslation.WireEnum.WireShield)
				{
					if (WireShield.WireConnected(WireToCheck))
					{
						// Remove the wire we are testing from the array.
						WireShield.RemoveWire(WireToCheck);
						Wire1List.Add(TpWiremapTranslation.WireEnum.WireShield);
						
						// Mark this wire as shorted.
						bIsShorted = true;
					}
				}

				// Check to see if this wire pair is shorted, does this wire short anything else.
				if (bIsShorted)
				{

					// This wire is added last, after the other wires found shorted to WireToCheck.
					Wire1List.Add(this.wireEnum);
					Wire2List.Add(WireToCheck);

					// Remove the wire we checked so we don't check it again
					this.RemoveWire(WireToCheck);
	
					// Set the ConnectedWires structure to reflect what we found
					ConnectedWires newConnectedWires = new ConnectedWires(Wire1List, 
						Wire2List, ConnectedWireEnum.MultipleShorts);

					// Add it to the list of values returned.
					RetList.Add(newConnectedWires);
				}
			}// End Short Test

		}

	}// End of TpWireMapInternal Class
}
