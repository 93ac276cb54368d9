/*
 * Stand-in for the USB2ANY adapter library (USB2ANY.DLL) and the board behind it.
 * It is not the adapter: it finds one pretend adapter and does each call's work on memory,
 * a 256-byte register file for every 7-bit I2C address, a 64 KiB MSP430 memory and the
 * last SPI packet. Every call prints one line to stderr and keeps it; u2aStubLastCall copies
 * that line out for the tests. Built by FD.csproj on Linux; on Windows the real DLL is used.
 */
#include <stdarg.h>
#include <stdio.h>
#include <string.h>

static unsigned char regs[128][256];
static unsigned char memory[65536];
static unsigned char packet[65536];
static int packet_len;
static char last_call[512];
static char status_text[64];

static void log_call(const char *fmt, ...)
{
    va_list args;
    va_start(args, fmt);
    vsnprintf(last_call, sizeof last_call, fmt, args);
    va_end(args);
    fprintf(stderr, "%s\n", last_call);
}

static const char *hex(const unsigned char *data, int n)
{
    static char text[400];
    int i, len = 0;
    text[0] = 0;
    for (i = 0; i < n && len < (int)sizeof text - 4; i++)
        len += sprintf(text + len, i ? " %02X" : "%02X", data[i]);
    return text;
}

int u2aStubLastCall(char *buffer, int size)
{
    snprintf(buffer, size, "%s", last_call);
    return (int)strlen(buffer);
}

int u2aFindControllers(void)
{
    log_call("u2aFindControllers() = 1");
    return 1;
}

int u2aGetSerialNumber(int index, char *serial)
{
    strcpy(serial, "STANDIN01");
    log_call("u2aGetSerialNumber(%d) = %s", index, serial);
    return 0;
}

int u2aOpen(const char *serial)
{
    log_call("u2aOpen(%s) = 2", serial);
    return 2;
}

int u2aClose(int handle)
{
    log_call("u2aClose(%d)", handle);
    return 0;
}

int u2aI2C_Control(int handle, int speed, int addressLength, int pullUps)
{
    log_call("u2aI2C_Control(%d, %d, %d, %d)", handle, speed, addressLength, pullUps);
    return 0;
}

int u2aLED_WriteControl(int handle, int led)
{
    log_call("u2aLED_WriteControl(%d, %d)", handle, led);
    return 0;
}

int u2aPower_WriteControl(int handle, int power3v3, int power5v0)
{
    log_call("u2aPower_WriteControl(%d, %d, %d)", handle, power3v3, power5v0);
    return 0;
}

static void i2c_write(unsigned short address, unsigned short reg, unsigned short n, const unsigned char *data)
{
    int i;
    for (i = 0; i < n; i++)
        regs[address & 0x7F][(reg + i) & 0xFF] = data[i];
}

static void i2c_read(unsigned short address, unsigned short reg, unsigned short n, unsigned char *data)
{
    int i;
    for (i = 0; i < n; i++)
        data[i] = regs[address & 0x7F][(reg + i) & 0xFF];
}

int u2aI2C_InternalWrite(int handle, unsigned short address, unsigned short reg, unsigned char regSize,
                         unsigned short n, unsigned char *data)
{
    i2c_write(address, reg, n, data);
    log_call("u2aI2C_InternalWrite(%d, 0x%02X, 0x%02X, %d, %d, %s)", handle, address, reg, regSize, n, hex(data, n));
    return n;
}

int u2aI2C_InternalRead(int handle, unsigned short address, unsigned short reg, unsigned char regSize,
                        unsigned short n, unsigned char *data)
{
    i2c_read(address, reg, n, data);
    log_call("u2aI2C_InternalRead(%d, 0x%02X, 0x%02X, %d, %d) = %s", handle, address, reg, regSize, n, hex(data, n));
    return n;
}

int u2aI2C_MultiRegisterWrite(int handle, unsigned short address, unsigned short reg, unsigned short n, unsigned char *data)
{
    i2c_write(address, reg, n, data);
    log_call("u2aI2C_MultiRegisterWrite(%d, 0x%02X, 0x%02X, %d, %s)", handle, address, reg, n, hex(data, n));
    return n;
}

int u2aI2C_MultiRegisterRead(int handle, unsigned short address, unsigned short reg, unsigned short n, unsigned char *data)
{
    i2c_read(address, reg, n, data);
    log_call("u2aI2C_MultiRegisterRead(%d, 0x%02X, 0x%02X, %d) = %s", handle, address, reg, n, hex(data, n));
    return n;
}

int u2aADC_Control(int handle, int adc0, int adc1, int adc2, int adc3, int vref)
{
    log_call("u2aADC_Control(%d, %d, %d, %d, %d, %d)", handle, adc0, adc1, adc2, adc3, vref);
    return 0;
}

int u2aADC_ConvertAndRead(int handle, unsigned char n, unsigned char *data)
{
    memset(data, 0, n);
    log_call("u2aADC_ConvertAndRead(%d, %d) = %s", handle, n, hex(data, n));
    return 0;
}

int u2aFirmwareVersion_Read(int handle, unsigned char *data, int n)
{
    static const unsigned char version[4] = { 2, 7, 0, 1 };
    memcpy(data, version, n < 4 ? n : 4);
    log_call("u2aFirmwareVersion_Read(%d, %d) = %s", handle, n, hex(data, n < 4 ? n : 4));
    return 0;
}

char *u2aGetStatusText(int code, unsigned char *buffer, int n)
{
    snprintf(status_text, sizeof status_text, "Status %d", code);
    log_call("u2aGetStatusText(%d) = %s", code, status_text);
    return status_text;
}

int u2aMSP430_MemoryWrite(int handle, unsigned short address, unsigned short n, unsigned char *data)
{
    int i;
    for (i = 0; i < n; i++)
        memory[(address + i) & 0xFFFF] = data[i];
    log_call("u2aMSP430_MemoryWrite(%d, 0x%04X, %d, %s)", handle, address, n, hex(data, n));
    return n;
}

int u2aMSP430_MemoryRead(int handle, unsigned short address, unsigned short n, unsigned char *data)
{
    int i;
    for (i = 0; i < n; i++)
        data[i] = memory[(address + i) & 0xFFFF];
    log_call("u2aMSP430_MemoryRead(%d, 0x%04X, %d) = %s", handle, address, n, hex(data, n));
    return n;
}

int u2aMSP430_ByteWrite(int handle, unsigned short address, unsigned char *data)
{
    memory[address] = data[0];
    log_call("u2aMSP430_ByteWrite(%d, 0x%04X, %s)", handle, address, hex(data, 1));
    return 1;
}

int u2aMSP430_WordRead(int handle, unsigned short address, unsigned char *data)
{
    data[0] = memory[address];
    data[1] = memory[(address + 1) & 0xFFFF];
    log_call("u2aMSP430_WordRead(%d, 0x%04X) = %s", handle, address, hex(data, 2));
    return 2;
}

int u2aSPI_WriteAndRead(int handle, unsigned short n, unsigned char *data)
{
    memcpy(packet, data, n);
    packet_len = n;
    log_call("u2aSPI_WriteAndRead(%d, %d, %s)", handle, n, hex(data, n));
    return n;
}

int u2aReadResponse(int handle, unsigned char *data, unsigned short n)
{
    int count = n < packet_len ? n : packet_len;
    memcpy(data, packet, count);
    log_call("u2aReadResponse(%d, %d) = %s", handle, n, hex(data, count));
    return count;
}

int u2aPWM_Control(int handle, unsigned short mode, unsigned short pwm, unsigned short div, int cmp0,
                   unsigned short outmode, int cmp1, unsigned short divex)
{
    log_call("u2aPWM_Control(%d, %d, %d, %d, %d, %d, %d, %d)", handle, mode, pwm, div, cmp0, outmode, cmp1, divex);
    return 0;
}

int u2aGPIO_SetPort(int handle, unsigned char port, unsigned char function)
{
    log_call("u2aGPIO_SetPort(%d, %d, %d)", handle, port, function);
    return 0;
}

int u2aGPIO_WritePort(int handle, unsigned char port, unsigned char state)
{
    log_call("u2aGPIO_WritePort(%d, %d, %d)", handle, port, state);
    return 0;
}

int u2aEnableDebugLogging(int enable)
{
    log_call("u2aEnableDebugLogging(%d)", enable);
    return 1;
}
