/*
 * Wraps a native USB2ANY adapter library so the rest of the program can drive I2C, MSP430 memory
 * access, SPI, ADC, PWM, GPIO, LED and power through bool-returning methods. Open finds and opens
 * an adapter and reads its firmware version. Every later call uses the handle kept in _handle and
 * refuses to run while it is 0. Failures go through GetErrorText, which stores readable text in
 * LastError and always returns false. Some methods count only a native result of 0 as success,
 * while others accept any non-negative result. UseRepeatStart changes which native read ReadnBytes
 * uses.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;


namespace USB2ANY
{
    #region Enumerations
    /// <summary>
    /// These enums are passed straight to the native calls as int, so each member's position is the
    /// value the library receives.
    /// </summary>
    public enum I2C_PullUps		: int {OFF, ON};
    public enum I2C_AddressLength : int{_7Bits,_10Bits};

    /// <summary>
    /// The order fixes the values: _100kHz is 0, _400kHz is 1 and _10kHz is 2, so reordering
    /// changes the speed the adapter is given.
    /// </summary>
    public enum I2C_Speed		: int{_100kHz, _400kHz, _10kHz};

    /// <summary>
    /// LedControl uses LED_ON and LED_OFF (1 and 0), and Toggle uses LED_TOGGLE (2).
    /// </summary>
    public enum LED			: int  {LED_OFF, LED_ON, LED_TOGGLE};
    public enum Power_3V3	: int	 {Power_3V3_OFF, Power_3V3_ON}
    public enum Power_5V0 : int		 {Power_5V0_OFF, Power_5V0_ON}

    public enum ADC_PinFunction : int {ADC_No_Change = 0,
        ADC_Analog_In = 1};
    /// <summary>
    /// ADC_VREF_3V3 and ADC_VREF_External take 2 and 3 implicitly; GetADCFloat matches a raw
    /// reference byte against these same numbers.
    /// </summary>
    public enum ADC_VREF : int {	ADC_VREF_1V5 = 0,
        ADC_VREF_2V5 = 1,
        ADC_VREF_3V3,
        ADC_VREF_External};
    #endregion

    /// <summary>
    /// Holds at most one open adapter at a time, identified by _handle; all state lives in instance
    /// fields, so each instance tracks its own adapter.
    /// </summary>
    internal class USB2AnyModule
    {
        #region DLL import
        /// <summary>
        /// The native functions return int status codes, and the wrappers read negative values
        /// (and, for some calls, any non-zero value) as errors; pointer parameters need unsafe code
        /// and pinned arrays.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern int u2aFindControllers();

        /// <summary>
        /// The library writes the serial number into the StringBuilder, and Open gives it a
        /// capacity of 40 characters.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern int u2aGetSerialNumber(int index, StringBuilder sSerialNumber);

        /// <summary>
        /// The result is used as the handle: a value above 0 counts as open, and anything else is
        /// passed to GetErrorText as an error code.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern int u2aOpen(string SerialNumber);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aClose(int handle);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aI2C_Control(int handle, I2C_Speed Speed, I2C_AddressLength AddressLength,
            I2C_PullUps PullUps);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aLED_WriteControl(int handle, LED _LED);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aPower_WriteControl(int handle, Power_3V3 _Power_3V3, Power_5V0 _Power_5V0);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aI2C_RegisterWrite(int handle, ushort I2C_Address, byte RegisterAddress, byte Value);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aI2C_RegisterRead(int handle, ushort I2C_Address, byte RegisterAddress);

        /// <summary>
        /// intAddrSize gives the width of the internal register address; every caller here passes
        /// 1, with the register byte widened to ushort.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aI2C_InternalWrite(int handle, ushort I2C_Address, ushort intAddr,
            byte intAddrSize, ushort nBytes, byte* data);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aI2C_InternalRead(int handle, ushort I2C_Address, ushort intAddr,
            byte intAddrSize, ushort nBytes, byte* data);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aI2C_MultiRegisterWrite(int handle, ushort I2C_Address, ushort intAddr, ushort nBytes, byte* data);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aI2C_MultiRegisterRead(int handle, ushort I2C_Address, ushort intAddr, ushort nBytes, byte* data);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aADC_Control(int handle, ADC_PinFunction ADC0, ADC_PinFunction ADC1,
                        ADC_PinFunction ADC2, ADC_PinFunction ADC3, ADC_VREF VREF);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aADC_ConvertAndRead(int handle, byte nBytes, byte* Data);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aFirmwareVersion_Read(int handle, byte* Data, int nBytes);

        /// <summary>
        /// GetErrorText calls this with a null buffer and length 0 and reads the text from the
        /// returned pointer.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern unsafe sbyte* u2aGetStatusText(int code, byte* buffer, int nBytes);


        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aMSP430_MemoryWrite(int handle, ushort Address, ushort nBytes, byte* data);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aMSP430_MemoryRead(int handle, ushort Address, ushort nBytes, byte* data);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aMSP430_ByteWrite(int handle, ushort Address, byte* data);

        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aMSP430_WordRead(int handle, ushort Address, byte* data);

        /// <summary>
        /// One pointer carries the call's data; FlickerWrite pins the caller's array for it.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aSPI_WriteAndRead(int handle, ushort nBytes, byte* data);

        /// <summary>
        /// Read byte array data - use ReadResponse() to get the number of bytes read.
        /// </summary>
        /// <param name="data">Out: read data</param>
        /// <param name="nBytes">In: then number of bytes to read</param>
        /// <returns>number of bytes read or less than 0 if an error</returns>
        [DllImport("USB2ANY.DLL")]
        private static extern unsafe int u2aReadResponse(int handle, byte* data, ushort nBytes);

        /// <summary>
        /// PWM_Control always passes 0 for pwm, div and divex, so only mode, cmp0, outmode and cmp1
        /// reach the adapter from callers.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern int u2aPWM_Control(int handle, ushort mode, ushort pwm, ushort div, int cmp0, ushort outmode, int cmp1, ushort divex);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aGPIO_SetPort(int handle, byte port, byte function);

        [DllImport("USB2ANY.DLL")]
        private static extern int u2aGPIO_WritePort(int handle, byte port, byte state);

        /// <summary>
        /// Unlike the other imports this one is public and takes no handle, so EnableDebugLogging
        /// can be called before Open.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USB2ANY.dll")]
        public static extern bool u2aEnableDebugLogging(bool enable);

        #endregion

        #region variables & classes
        /// <summary>
        /// 0 means no adapter is open; every operation checks for a value above 0 first, and Close
        /// puts it back to 0.
        /// </summary>
        private int _handle = 0;
        /// <summary>
        /// Set for every index whose serial number can be read, even when opening that adapter then
        /// fails.
        /// </summary>
        private string _serialNumber = "";
        private string _version = "0.0.0.0";
        /// <summary>
        /// Written only on failure and never cleared by a success, so it can describe an earlier
        /// call.
        /// </summary>
        private string _error = "No Error";
        /// <summary>
        /// False by default, which makes ReadnBytes use the multi-register read; true switches it
        /// to the internal-address read.
        /// </summary>
        private bool _repeatStart=false;
        #endregion
        #region constructor & deconstructor
        public USB2AnyModule()
        {
        }


        #endregion
        #region properties
        public int Handle
        {
            get
            {
                return _handle;
            }
        }
    
        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
        }
        public string Version
        {
            get
            {
                return _version;
            }
        }
        public string LastError
        {
            get
            {
                return _error;
            }
        }

        /// <summary>
        /// Write-only; the value is read only by ReadnBytes.
        /// </summary>
        public bool UseRepeatStart
        {
            set
            {
                _repeatStart = value;
            }
        }

        #endregion
        #region public methods
        /// <summary>
        /// Walks the controller indexes in order and stops at the first adapter that opens. If its
        /// version read then fails, it closes that adapter and returns false without trying the
        /// rest. A count of 0 or less skips the loop.
        /// </summary>
        public unsafe bool Open()
        {
            int devCount = u2aFindControllers();
            // check for USB2ANY device
            for (int i = 0; i < devCount; i++)
            {
                // retrieving current serial number
                StringBuilder strSerialNumber = new StringBuilder(40);
                int res = u2aGetSerialNumber(i, strSerialNumber);
                if (res >= 0)
                {
                    // opening device via serial number
                    _serialNumber = strSerialNumber.ToString();

                    _handle = u2aOpen(_serialNumber);
                    if (_handle > 0)
                    {
                        // read firmware version
                        byte[] data = new byte[5];

                        // fixed pins the array so the garbage collector cannot move it while the
                        // native code writes into it.
                        fixed( byte* pdata = data )
                        {
                            res = u2aFirmwareVersion_Read(_handle, pdata, 5);
                        }
                        if (res >= 0)
                        {
                            // The first four of the five bytes read form the version text; for
                            // bytes 1, 2, 3, 4 the text is "1.2.3.4".
                            _version = string.Format("{0}.{1}.{2}.{3}", data[0], data[1], data[2], data[3]);
                        }
                        else
                        {
                            GetErrorText(res);
                            // The adapter is closed again, since callers seeing failure do not close it.
                            Close();
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        // The loop goes on to the next index after this, and if no adapter opens,
                        // the message below replaces the text recorded here.
                        GetErrorText(_handle);
                    }
                }
            }
            // This replaces any text GetErrorText stored for an adapter that failed to open.
            _error = "No vailable module";
            return false;
        }
        /// <summary>
        /// Can be called any number of times: u2aClose runs only for a positive handle, and the
        /// handle is always reset to 0.
        /// </summary>
        public void Close()
        {
            if (_handle > 0)
                u2aClose(_handle);
            _handle = 0;

        }

        #endregion

        #region Util functions for Controlling
        /// <summary>
        /// Always returns false, so callers can end with return GetErrorText(res) as their failure
        /// result. Code 0 is the case where no adapter is open, because every operation starts res
        /// at _handle; for example, with _handle 0 the call is skipped and "Invalid Handle" is
        /// stored.
        /// </summary>
        private unsafe bool GetErrorText(int code)
        {
            if (code == 0)
                _error = "Invalid Handle";
            else
            {
                // The returned pointer is read as null-terminated text and copied into a managed
                // string.
                sbyte* error = u2aGetStatusText(code, null, 0);
                _error = new string(error);
                Console.WriteLine(_error);
            }
            return false;
        }

        /// <summary>
        /// Switches 3.3 V on and 5 V off before setting I2C speed, 7-bit addressing and pull-ups;
        /// if the power call returns non-zero, the I2C step is skipped and that code is reported.
        /// </summary>
        public bool Set8bitI2CParam(I2C_Speed speed, I2C_PullUps pullup)
        {
            // Starting res at _handle means that when no adapter is open, 0 reaches GetErrorText
            // and gives "Invalid Handle"; every operation below follows this pattern.
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aPower_WriteControl(_handle, Power_3V3.Power_3V3_ON, Power_5V0.Power_5V0_OFF);
                if (res == 0)
                {
                    res = u2aI2C_Control(_handle, speed, I2C_AddressLength._7Bits, pullup);
                    if (res == 0)
                        return true;
                }
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// Sends one byte to register regAddr with a one-byte register address; only the first
        /// element of the two-byte buffer is used.
        /// </summary>
        public unsafe bool WriteOneByte(ushort i2cAddr, byte regAddr, byte data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                byte[] dataByte = new byte[2];
                dataByte[0] = data;
                fixed (byte* pdata = dataByte)
                {
                    res = u2aI2C_InternalWrite(_handle, i2cAddr, regAddr, 1, 1, pdata);
                }
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aI2C_InternalWrite, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// data is assigned only when the read succeeds, so on failure the caller's value is left
        /// as it was.
        /// </summary>
        public unsafe bool ReadOneByte(ushort i2cAddr, byte regAddr, ref byte data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                byte[] dataArray = new byte[2];
                fixed (byte* pdata = dataArray)
                {
                    res = u2aI2C_InternalRead(_handle, i2cAddr, regAddr, 1, 1, pdata);
                }
                if (res >= 0)
                {
                    data = dataArray[0];
                    return true;
                }
                else
                    Console.WriteLine("Fail u2aI2C_InternalRead, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// The native call writes directly into the caller's pinned array, so data must hold at
        /// least numBytes elements; the bytes land in place, and the ref is not reassigned.
        /// </summary>
        public unsafe bool ReadnBytes(ushort i2cAddr, byte regAddr, byte numBytes, ref byte[] data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                fixed (byte* pdata = data)
                {
                    // With repeat start, the read goes through the internal-address call with a
                    // one-byte register address; otherwise it uses the multi-register read.
                    if (_repeatStart)
                        res = u2aI2C_InternalRead(_handle, i2cAddr, regAddr, 1, numBytes, pdata);
                    else
                        res = u2aI2C_MultiRegisterRead(_handle, i2cAddr, regAddr, numBytes, pdata);
                }
                if (res >= 0)
                {

                    return true;
                }
                else
                    Console.WriteLine("Fail u2aI2C_MultiRegisterRead, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// numBytes is passed separately from data, so the caller must keep it no larger than the
        /// array length.
        /// </summary>
        public unsafe bool WriteNbytes(ushort i2cAddr, byte regAddr, byte numBytes, byte[] data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                fixed (byte* pdata = data)
                {
                    res = u2aI2C_MultiRegisterWrite(_handle, i2cAddr, regAddr, numBytes, pdata);
                }
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aI2C_MultiRegisterWrite, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// Only the first byte of the two-byte buffer carries the value written to Addr.
        /// </summary>
        public unsafe bool WriteMSP430byte(ushort Addr, byte data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                byte[] dataByte = new byte[2];
                dataByte[0] = data;
                fixed (byte* pdata = dataByte)
                {
                    res = u2aMSP430_ByteWrite(_handle, Addr, pdata);
                }
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aMSP_ByteWrite, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// Reads through the word-read call into the caller's pinned array, so the array must be
        /// big enough for what that call writes.
        /// </summary>
        public unsafe bool ReadMSP430byte(ushort Addr, ref byte[] data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                fixed (byte* pdata = data)
                {
                    res = u2aMSP430_WordRead(_handle, Addr, pdata);
                }
                if (res >= 0)
                {

                    return true;
                }
                else
                    Console.WriteLine("Fail u2aMSP_ByteRead, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// Bytes is the count sent to the adapter and must not exceed data.Length.
        /// </summary>
        public unsafe bool WriteMSP430bytes(ushort Addr, ushort Bytes, byte[] data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                fixed (byte* pdata = data)
                {
                    res = u2aMSP430_MemoryWrite(_handle, Addr, Bytes, pdata);
                }
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aMSP_MemoryWrite, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// The memory read fills the caller's array in place, so data needs at least Bytes
        /// elements.
        /// </summary>
        public unsafe bool ReadMSP430bytes(ushort Addr, ushort Bytes, ref byte[] data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                fixed (byte* pdata = data)
                {
                    res = u2aMSP430_MemoryRead(_handle, Addr, Bytes, pdata);
                }
                if (res >= 0)
                {

                    return true;
                }
                else
                    Console.WriteLine("Fail u2aMSP_MemoryRead, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// Only a native result of exactly 0 counts as success here; any other value is turned into
        /// error text.
        /// </summary>
        public bool LedControl(bool on)
        {
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aLED_WriteControl(_handle, on?LED.LED_ON:LED.LED_OFF);
                if (res == 0)
                    return true;
            }
            return GetErrorText(res);
        }
        public bool Toggle()
        {
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aLED_WriteControl(_handle, LED.LED_TOGGLE);
                if (res == 0)
                    return true;
            }
            return GetErrorText(res);
        }
        public bool ADCSetControl(ADC_PinFunction adc0, ADC_PinFunction adc1, ADC_PinFunction adc2, ADC_PinFunction adc3,
			ADC_VREF vref)
        {//ADC_Analog_In = Analog Input, ADC_VREF_1V5 = 1.5V VREF, ADC_VREF_2V5 = 2.5V VREF, ADC_VREF_3V3 = 3.3V VREF
            //ADC_VREF_External = External Voltage Reference
            int res = _handle;
            // A non-zero result from the ADC setup is treated as failure and passed to
            // GetErrorText.
            if (_handle > 0)
            {
                res = u2aADC_Control(_handle, adc0, adc1, adc2, adc3, vref);
                if (res == 0)
                    return true;
            }
            return GetErrorText(res);
        }

        /// <summary>
        /// Combines b1 as the high byte and b2 as the low byte, then scales by the reference
        /// voltage over 0xFFF (4095). The reference byte b9 follows ADC_VREF: 0 gives 1.5 V, 1
        /// gives 2.5 V, and 2, 3 or any other value gives 3.3 V.
        /// </summary>
        private float GetADCFloat(byte b1, byte b2, byte b9)
        {
            float vref = 0;
            switch (b9)
            {
                case 0:
                    vref = 1.5f;
                    break;
                case 1:
                    vref = 2.5f;
                    break;
                case 2:
                    vref = 3.3f;
                    break;
                case 3:
                    vref = 3.3f;
                    break;
                default:
                    vref = 3.3f;
                    break;
            }
            // For example, b1 = 0x08, b2 = 0x00 and b9 = 1 give 2048 * 2.5 / 4095, about 1.2503 V.
            return (((b1 << 8) + b2) * vref / 0xFFF);
        }

        /// <summary>
        /// Converts into a 12-byte buffer and copies data.Length bytes of it to the caller on a
        /// result of 0. data must therefore have at most 12 elements, or the copy throws
        /// IndexOutOfRangeException; on failure data is left unchanged.
        /// </summary>
        public unsafe bool ADCAcquire(ref byte[] data)
        {
            int res = _handle;
            byte[] dataArray = new byte[12];
            if (_handle > 0)
            {
                fixed(byte* pdata = dataArray )
                {
                    res = u2aADC_ConvertAndRead (_handle, 12, pdata);
                    // for debug
                    for (int i = 0; i < 12; i++)
                        Console.Write (dataArray[i].ToString () + " ");
                    // The raw bytes and voltages are printed whether or not the conversion
                    // succeeded.
                    Console.WriteLine ();
                    // for debug
                    Console.WriteLine (string.Format ("{0}  {1}  {2}  {3}", GetADCFloat (dataArray[1], dataArray[2], dataArray[9]) / 2,
                        GetADCFloat (dataArray[3], dataArray[4], dataArray[9]) / 2,
                        GetADCFloat (dataArray[5], dataArray[6], dataArray[9]),
                        GetADCFloat (dataArray[7], dataArray[8], dataArray[9])));
                }
                if (res == 0)
                {
                    for (int i = 0; i < data.Length; i++)
                        data[i] = dataArray[i];
                    return true;
                }
            }
            return GetErrorText(res);
        }

        /// <summary>
        /// nBytes is a byte, so at most 255 bytes go out per call, and data must hold at least that
        /// many.
        /// </summary>
        public unsafe bool FlickerWrite(byte nBytes, byte[] data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                fixed(byte* pdata = data )
                {
                    res = u2aSPI_WriteAndRead (_handle, nBytes, pdata);
                }
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aFlickerWrite, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// The native call returns how many bytes it read, but only whether the result is
        /// non-negative is passed on; the bytes land directly in the caller's pinned array.
        /// </summary>
        public unsafe bool FlickerRead(byte nBytes, ref byte[] data)
        {
            int res = _handle;
            if (_handle > 0)
            {
                fixed(byte* pdata = data )
                {
                    res = u2aReadResponse (_handle, pdata, nBytes);
                }
                if (res >= 0)
                {

                    return true;
                }
                else
                    Console.WriteLine("Fail u2aRFFERead, error code = " + res);
            }
            return GetErrorText(res);
        }

        /// <summary>
        /// Any non-negative result counts as success, unlike the GPIO setters below, which need
        /// exactly 0.
        /// </summary>
        public bool PWM_Control(ushort mode, int cmp0, ushort outmode, int cmp1)
        {
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aPWM_Control(_handle, mode, 0, 0, cmp0, outmode, cmp1, 0);
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aPWMControl, error code = " + res);
            }
            return GetErrorText(res);
        }

        /// <summary>
        /// Same native call as GPIO_Control, but only a result of exactly 0 counts as success, and
        /// nothing is logged on failure.
        /// </summary>
        public bool SetGPIO(byte port, byte function)
        {
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aGPIO_SetPort(_handle, port, function);
                if (res == 0)
                    return true;
            }
            return GetErrorText(res);
        }

        /// <summary>
        /// Same native call as GPIO_State, with the stricter success test of exactly 0.
        /// </summary>
        public bool WriteGPIO(byte port, byte state)
        {
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aGPIO_WritePort(_handle, port, state);
                if (res == 0)
                    return true;
            }
            return GetErrorText(res);
        }

        /// <summary>
        /// Accepts any non-negative result and logs negative codes before reporting them.
        /// </summary>
        public bool GPIO_Control(byte port, byte function)
        {
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aGPIO_SetPort(_handle, port, function);
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aGPIO_SetPort, error code = " + res);
            }
            return GetErrorText(res);
        }

        /// <summary>
        /// Accepts any non-negative result, where WriteGPIO needs exactly 0.
        /// </summary>
        public bool GPIO_State(byte port, byte state)
        {
            int res = _handle;
            if (_handle > 0)
            {
                res = u2aGPIO_WritePort(_handle, port, state);
                if (res >= 0)
                    return true;
                else
                    Console.WriteLine("Fail u2aGPIO_WritePort, error code = " + res);
            }
            return GetErrorText(res);
        }
        /// <summary>
        /// Needs no open adapter, and its result does not go through GetErrorText, so LastError is
        /// left unchanged.
        /// </summary>
        public bool EnableDebugLogging(bool enable)
        {
            return u2aEnableDebugLogging(enable);
        }

		#endregion
    }

}
