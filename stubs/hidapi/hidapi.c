/*
 * Stand-in for the AudioNav-EF and the hidapi library that reaches it.
 *
 * The device cannot be had here, so this library exports the six hidapi calls that Module1
 * makes and answers them as the device would, keeping the device's state in memory for the
 * life of the process. It is not the hidapi library and drives no hardware.
 *
 * Settings, each read when the call it affects is made:
 *   AUDIONAV_UNPLUGGED=1  hid_open finds nothing.
 *   AUDIONAV_VERTICAL=1   STATUS reports the vertical orientation.
 *   AUDIONAV_KEYS=FILE    a text file of key slots, one a line: in test mode each
 *                         hid_read_timeout hands out the next unread line as a key report.
 *
 * Build: gcc -shared -fPIC -o stubs/hidapi/libhidapi.so stubs/hidapi/hidapi.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <wchar.h>

#define VENDOR_ID 0x1209
#define PRODUCT_ID 0xAE0F
#define REPORT_LENGTH 64
#define CODES_LENGTH 32
#define MULTICODES_LENGTH 60
#define BLE_TEXT_LENGTH 20

typedef struct hid_device_ { int open; } hid_device;

static hid_device device;

/* The device's own defaults, restored by FACTORY_RESET. */
static const unsigned char factory_config[7] = { 5, 5, 5, 3, 3, 3, 0 };
static const unsigned char factory_codes[CODES_LENGTH] = {
    0, 0x51, 0, 0x50, 0, 0x4F, 0, 0x28, 0, 0x52, 0, 0x57,
    0, 0x56, 0, 0x81, 0, 0x80, 0, 0x3A, 0, 0x3B };
static const char factory_ble_name[] = "AudioNav-EF";
static const char factory_ble_manufacturer[] = "Nordvale";

static unsigned char config[7];
static unsigned char codes[CODES_LENGTH];
static unsigned char multicodes[MULTICODES_LENGTH];
static unsigned char ble_enabled;
static signed char ble_power;
static char ble_name[BLE_TEXT_LENGTH];
static char ble_manufacturer[BLE_TEXT_LENGTH];
static int initialised;

static int test_mode;
static char keys_file[4096];
static long keys_handed;

static int fw_active;
static unsigned long fw_length, fw_received;
static unsigned int fw_sum;

static unsigned char answer[REPORT_LENGTH];
static int answer_pending;

static int setting_on(const char *name)
{
    const char *value = getenv(name);
    return value != NULL && strcmp(value, "1") == 0;
}

static void factory_reset(void)
{
    memcpy(config, factory_config, sizeof config);
    memcpy(codes, factory_codes, sizeof codes);
    memset(multicodes, 0, sizeof multicodes);
    ble_enabled = 1;
    ble_power = 0;
    memset(ble_name, 0, sizeof ble_name);
    memset(ble_manufacturer, 0, sizeof ble_manufacturer);
    strcpy(ble_name, factory_ble_name);
    strcpy(ble_manufacturer, factory_ble_manufacturer);
}

int hid_init(void)
{
    if (!initialised) {
        factory_reset();
        initialised = 1;
    }
    return 0;
}

int hid_exit(void)
{
    return 0;
}

hid_device *hid_open(unsigned short vendor_id, unsigned short product_id, const wchar_t *serial_number)
{
    (void)serial_number;
    hid_init();
    if (vendor_id != VENDOR_ID || product_id != PRODUCT_ID || setting_on("AUDIONAV_UNPLUGGED"))
        return NULL;
    device.open = 1;
    answer_pending = 0;
    return &device;
}

void hid_close(hid_device *dev)
{
    if (dev != NULL)
        dev->open = 0;
    answer_pending = 0;
}

/* Carries out one command; returns its status byte, 0 done or 1 refused. */
static int run_command(unsigned char command, const unsigned char *data, unsigned char *out)
{
    int i;
    switch (command) {
    case 0x01: /* STATUS */
        out[0] = 1; out[1] = 4; out[2] = 2;
        memcpy(out + 3, "ANEF20260801", 12);
        out[15] = (unsigned char)(signed char)27;
        out[16] = 0;
        out[17] = setting_on("AUDIONAV_VERTICAL") ? 1 : 0;
        out[18] = 1;
        out[19] = 1;
        return 0;
    case 0x02: /* READ_CONFIG */
        memcpy(out, config, sizeof config);
        return 0;
    case 0x03: /* WRITE_CONFIG */
        for (i = 0; i < 6; i++)
            if (data[i] > 9)
                return 1;
        if (data[6] > 5)
            return 1;
        memcpy(config, data, sizeof config);
        return 0;
    case 0x04: /* READ_CODES */
        memcpy(out, codes, sizeof codes);
        return 0;
    case 0x05: /* WRITE_CODES */
        memcpy(codes, data, sizeof codes);
        return 0;
    case 0x06: /* READ_MULTICODES */
        memcpy(out, multicodes, sizeof multicodes);
        return 0;
    case 0x07: /* WRITE_MULTICODES */
        memcpy(multicodes, data, sizeof multicodes);
        return 0;
    case 0x08: /* FACTORY_RESET */
        factory_reset();
        return 0;
    case 0x09: /* READ_BLE */
        out[0] = ble_enabled;
        out[1] = (unsigned char)ble_power;
        memcpy(out + 2, ble_name, BLE_TEXT_LENGTH);
        memcpy(out + 2 + BLE_TEXT_LENGTH, ble_manufacturer, BLE_TEXT_LENGTH);
        return 0;
    case 0x0A: /* WRITE_BLE */
        if (data[2] == 0 || (signed char)data[1] < -40 || (signed char)data[1] > 4)
            return 1;
        ble_enabled = data[0] ? 1 : 0;
        ble_power = (signed char)data[1];
        memcpy(ble_name, data + 2, BLE_TEXT_LENGTH);
        memcpy(ble_manufacturer, data + 2 + BLE_TEXT_LENGTH, BLE_TEXT_LENGTH);
        return 0;
    case 0x0B: /* TEST_MODE */
        test_mode = data[0] ? 1 : 0;
        return 0;
    case 0x10: /* FW_BEGIN */
        fw_length = data[0] | (data[1] << 8) | (data[2] << 16) | ((unsigned long)data[3] << 24);
        if (fw_length == 0) {
            fw_active = 0;
            return 1;
        }
        fw_active = 1;
        fw_received = 0;
        fw_sum = 0;
        return 0;
    case 0x11: /* FW_DATA */
        if (!fw_active || data[0] < 1 || data[0] > 60)
            return 1;
        for (i = 0; i < data[0]; i++)
            fw_sum = (fw_sum + data[1 + i]) & 0xFFFF;
        fw_received += data[0];
        return 0;
    case 0x12: /* FW_END */
        if (!fw_active)
            return 1;
        fw_active = 0;
        if (fw_received != fw_length || fw_sum != (unsigned int)(data[0] | (data[1] << 8)))
            return 1;
        return 0;
    }
    return 1;
}

int hid_write(hid_device *dev, const unsigned char *data, size_t length)
{
    unsigned char payload[REPORT_LENGTH];
    if (dev == NULL || !dev->open || length < 2)
        return -1;
    memset(payload, 0, sizeof payload);
    memcpy(payload, data + 2, length - 2 < sizeof payload ? length - 2 : sizeof payload);
    memset(answer, 0, sizeof answer);
    answer[0] = data[1];
    answer[1] = (unsigned char)run_command(data[1], payload, answer + 2);
    answer_pending = 1;
    return (int)length;
}

/* The next unread line of the AUDIONAV_KEYS file as a key slot, or -1 when none is left. */
static int next_key(void)
{
    const char *name = getenv("AUDIONAV_KEYS");
    char line[64];
    long number = 0;
    int slot = -1;
    FILE *file;
    if (name == NULL || (file = fopen(name, "r")) == NULL)
        return -1;
    if (strncmp(keys_file, name, sizeof keys_file - 1) != 0) {
        strncpy(keys_file, name, sizeof keys_file - 1);
        keys_handed = 0;
    }
    while (fgets(line, sizeof line, file) != NULL) {
        if (number++ == keys_handed) {
            slot = atoi(line);
            keys_handed++;
            break;
        }
    }
    fclose(file);
    return slot;
}

int hid_read_timeout(hid_device *dev, unsigned char *data, size_t length, int milliseconds)
{
    int slot;
    size_t n = length < REPORT_LENGTH ? length : REPORT_LENGTH;
    if (dev == NULL || !dev->open)
        return -1;
    if (answer_pending) {
        answer_pending = 0;
        memcpy(data, answer, n);
        return (int)n;
    }
    if (test_mode && (slot = next_key()) >= 0) {
        memset(data, 0, n);
        data[0] = 0x0C;
        data[2] = (unsigned char)slot;
        return (int)n;
    }
    if (milliseconds > 0)
        usleep((useconds_t)milliseconds * 1000);
    return 0;
}
