using System;

namespace Teltarex.Hid
{
    /// <summary>
    /// Class to describe an RawHide Transaction
    /// </summary>
    internal class MaxtouchTransaction
    {
        //Member for transaction type
        private MaxtouchTransactionType maxtouchTransactionType;

        //Member to hold number of bytes to read
        private int numberBytesToRead;

        //Member to hold address
        private int address;

        //Buffer
        private byte[] buffer;

        //Byte array to hold packet exchanged
        private byte[] rawPacketBuffer;
        
        //Flag to hold if operation succeeded
        private bool operationSucceeded;

        //Member to hold I2C address
        private byte i2cAddress;

        #region Properties

        /// <summary>
        /// Property to return transaction type
        /// </summary>
        public MaxtouchTransactionType TransactionType
        {
            get
            {
                return maxtouchTransactionType;
            }
            set
            {
                maxtouchTransactionType = value;
            }
        }

        /// <summary>
        /// Property to return number of bytes to read
        /// </summary>
        public int NumberBytesToRead
        {
            get
            {
                return numberBytesToRead;
            }
            set
            {
                numberBytesToRead = value;
            }
        }

        /// <summary>
        /// Property to return address
        /// </summary>
        public int Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }  
        }

        /// <summary>
        /// Property to return whether the operation succeeded or failed
        /// </summary>
        public bool OperationSucceeded
        {
            get
            {
                return operationSucceeded;
            }
            set
            {
                operationSucceeded = value;
            }
        }

        /// <summary>
        /// Property to return i2c address
        /// </summary>
        public byte I2CAddress
        {
            get
            {
                return i2cAddress;
            }
            set
            {
                i2cAddress = value;
            }
        }

        /// <summary>
        /// Method to return raw packet buffer
        /// </summary>
        /// <returns>raw packet buffer</returns>
        public byte[] GetRawPacketBuffer()
        {
            // Throws NullReferenceException if SetRawPacketBuffer has not been called; returns a
            // copy so the stored packet cannot be changed through the result.
            return (byte[])rawPacketBuffer.Clone();
        }

        /// <summary>
        /// Method to set raw packet buffer
        /// </summary>
        /// <param name="value">raw packet buffer</param>
        public void SetRawPacketBuffer(byte[] value)
        {
            // Copied so the caller may reuse its array once the transaction has been built.
            rawPacketBuffer = (byte[])value.Clone();
        }

        /// <summary>
        /// Method to return data buffer, used in DebugSyncronizedProxy command
        /// </summary>
        /// <returns>buffer</returns>
        public byte[] GetBuffer()
        {
            // Throws NullReferenceException if SetBuffer has not been called; each call returns a
            // new copy.
            return (byte[])buffer.Clone();
        }

        /// <summary>
        /// Method to set buffer
        /// </summary>
        /// <param name="value">buffer</param>
        public void SetBuffer(byte[] value)
        {
            // Copied to keep the transaction independent of the caller's array.
            buffer = (byte[])value.Clone();
        }

        #endregion
    }
}
