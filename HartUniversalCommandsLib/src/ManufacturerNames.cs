/*
 * Translates between a manufacturer identification code and a display name through one fixed table
 * indexed by the code. GetName turns a code byte, such as the one Command0 stores in
 * ManufacturerIdentificationCode, into text, and it falls back to the number for codes past the
 * table. GetIndex searches the table for a name and returns its position as a byte. Nothing here
 * writes the table after initialisation, so the two lookups need no call order. They are not exact
 * inverses, because some names occur more than once.
 */
using System;
using System.Diagnostics.Contracts;

namespace HartUniversalCommandsLib
{
    /// <summary>
    /// The table is the only state; both lookups depend only on their argument and the table.
    /// </summary>
    public static class ManufacturerNames
    {
        /// <summary>
        /// The array position is the code: entry 0 is the standard code, 1 to 213 are named makers,
        /// 214 to 248 read n/a, and 249 to 253 are reserved names. The last four of those match
        /// OperatingModeCodes 250 to 253. With 254 entries, codes 254 and 255 have none. Some names
        /// repeat, at 5, 18, 22 and 26, at 47 and 87, at 84 and 88, and at 177 and 186. Inserting
        /// or removing an entry shifts every later code, so entries must be replaced in place.
        /// </summary>
        static string[] Items = {
            "Standard",                     // 0
            "Acromag",                      // 1
            "Allen Bradley",                // 2
            "Ametek",                       // 3
            "Analog Devices",               // 4
            "ABB",                          // 5
            "Beckman",                      // 6
            "Bell Microsensor",             // 7
            "Bourns",                       // 8
            "Bristol Babcock",              // 9
            "Brooks Instrument",            // 10
            "Chessell",                     // 11
            "Combustion Engineering",       // 12
            "Daniel Industries",            // 13
            "Delta",                        // 14
            "Dieterich Standard",           // 15
            "Dohrmann",                     // 16
            "Endress & Hauser",             // 17
            "ABB",                          // 18
            "Fisher Controls",              // 19
            "Foxboro",                      // 20
            "Fuji",                         // 21
            "ABB",                          // 22
            "Honeywell",                    // 23
            "ITT Barton",                   // 24
            "Thermo Measure Tech",          // 25
            "ABB",                          // 26
            "Leeds & Northrup",             // 27
            "Leslie",                       // 28
            "M-System Co.",                 // 29
            "Measurex",                     // 30
            "Micro Motion",                 // 31
            "Moore Industries",             // 32
            "PRIME Measurement Products",   // 33
            "Ohkura Electric",              // 34
            "Paine",                        // 35
            "Rochester Instrument Systems", // 36
            "Ronan",                        // 37
            "Rosemount",                    // 38
            "Peek Measurement",             // 39
            "Actaris Neptune",              // 40
            "Sensall",                      // 41
            "Siemens",                      // 42
            "Weed",                         // 43
            "Toshiba",                      // 44
            "Transmation",                  // 45
            "Rosemount Analytic",           // 46
            "Metso Automation",             // 47
            "Flowserve",                    // 48
            "Varec",                        // 49
            "Viatran",                      // 50
            "Delta/Weed",                   // 51
            "Westinghouse",                 // 52
            "Xomox",                        // 53
            "Yamatake",                     // 54
            "Yokogawa",                     // 55
            "Nuovo Pignone",                // 56
            "Promac",                       // 57
            "Exac Corporation",             // 58
            "Mobrey Measurement",           // 59
            "Arcom Control Systems",        // 60
            "Princo",                       // 61
            "Smar",                         // 62
            "FOXBORO ECKARDT",              // 63
            "Measurement Technology",       // 64
            "Applied System Technologies",  // 65
            "Samson",                       // 66
            "Sparling Instruments",         // 67
            "Fireye",                       // 68
            "Krohne",                       // 69
            "Betz",                         // 70
            "Druck",                        // 71
            "SOR",                          // 72
            "Elcon Instruments",            // 73
            "EMCO",                         // 74
            "Termiflex Corporation",        // 75
            "VAF Instruments",              // 76
            "Westlock Controls",            // 77
            "Drexelbrook",                  // 78
            "Saab Tank Control",            // 79
            "K-TEK",                        // 80
            "Flowdata",                     // 81
            "Draeger",                      // 82
            "Raytek",                       // 83
            "Siemens Milltronics PI",       // 84
            "BTG",                          // 85
            "Magnetrol",                    // 86
            "Metso Automation",             // 87
            "Siemens Milltronics PI",       // 88
            "HELIOS",                       // 89
            "Anderson Instrument Company",  // 90
            "INOR",                         // 91
            "ROBERTSHAW",                   // 92
            "PEPPERL+FUCHS",                // 93
            "ACCUTECH",                     // 94
            "Flow Measurement, Inc.",       // 95
            "Bourdon Haenni",               // 96
            "Knick",                        // 97
            "VEGA",                         // 98
            "MTS Systems Corp.",            // 99
            "Oval",                         // 100
            "Masoneilan-Dresser",           // 101
            "BESTA",                        // 102
            "Ohmart",                       // 103
            "Harold Beck and Sons, Inc.",   // 104
            "Rittmeyer Instrumentation",    // 105
            "Rossel Messtechnik",           // 106
            "WIKA",                         // 107
            "Bopp&Reuther Heinrichs",       // 108
            "PR Electronics",               // 109
            "Jordan Controls, Inc.",        // 110
            "Valcom s.r.l.",                // 111
            "US ELECTRIC MOTORS",           // 112
            "Apparatebau Hundsbach",        // 113
            "Dynisco",                      // 114
            "Spriano",                      // 115
            "Direct Measurement",           // 116
            "Klay Instruments",             // 117
            "unknown",                      // 118
            "MMG Automatiky DTR",           // 119
            "Buerkert Fluid Control Systems", // 120
            "AALIANT Process Mgt",          // 121
            "PONDUS INSTRUMENTS",           // 122
            "ZAP S.A. Ostrow Wielkopolski", // 123
            "GLI",                          // 124
            "Fisher-Rosemount Performance Technologies", // 125
            "Paper Machine Components",     // 126
            "LABOM",                        // 127
            "Danfoss",                      // 128
            "Turbo",                        // 129
            "TOKYO KEISO",                  // 130
            "SMC",                          // 131
            "Status Instruments",           // 132
            "Huakong",                      // 133
            "Duon System",                  // 134
            "Vortek Instruments, LLC",      // 135
            "AG Crosby",                    // 136
            "Action Instruments",           // 137
            "Keystone Controls",            // 138
            "Thermo Electric Co.",          // 139
            "ISE-Magtech",                  // 140
            "Rueger",                       // 141
            "Mettler Toledo",               // 142
            "Det-Tronics",                  // 143
            "TN Technologies",              // 144
            "DeZURIK",                      // 145
            "Phase Dynamics",               // 146
            "WELLTECH SHANGHAI",            // 147
            "ENRAF",                        // 148
            "4tech ASA",                    // 149
            "Brandt Instrument",            // 150
            "Nivelco",                      // 151
            "Camille Bauer",                // 152
            "Metran",                       // 153
            "Milton Roy Co.",               // 154
            "PMV",                          // 155
            "Turck",                        // 156
            "Panametrics",                  // 157
            "Stahl",                        // 158
            "Analytical Technology Inc.",   // 159
            "FINT",                         // 160
            "BERTHOLD",                     // 161
            "InterCorr",                    // 162
            "China BRICONTE Co. Ltd.",      // 163
            "Electron Machine",             // 164
            "Sierra Instruments",           // 165
            "Fluid Components",             // 166
            "Solid AT",                     // 167
            "Meriam Instrument",            // 168
            "Invensys",                     // 169
            "S-Products",                   // 170
            "Tyco Valves & Controls",       // 171
            "Micro Matic Instrument A/S",   // 172
            "J-Tec Associates",             // 173
            "TRACERCO",                     // 174
            "AGAR",                         // 175
            "Phoenix_Contact",              // 176
            "Andean Instruments",           // 177
            "Amer. Level Instr.",           // 178
            "Hawk",                         // 179
            "YTC",                          // 180
            "Pyromation Inc.",              // 181
            "Satron Instruments",           // 182
            "BIFFI",                        // 183
            "SAIC",                         // 184
            "BD Sensors",                   // 185
            "Andean Instruments",           // 186
            "Kemotron",                     // 187
            "Brasatra",                     // 188
            "Badger Meter",                 // 189
            "HIMA",                         // 190
            "GP:50",                        // 191
            "Kongsberg Maritime",           // 192
            "ASA S.p.A.",                   // 193
            "Hengesbach",                   // 194
            "Lanlian Instruments",          // 195
            "Spectrum_Controls",            // 196
            "Kajaani Process Measurements", // 197
            "FAFNIR",                       // 198
            "SICK MAIHAK",                  // 199
            "JSP Nova Paka",                // 200
            "MESACON",                      // 201
            "Spirax Sarco Italy",           // 202
            "L&J TECHNOLOGIES",             // 203
            "Tecfluid S.A.",                // 204
            "Sailsors Instruments",         // 205
            "Roost",                        // 206
            "KOSO",                         // 207
            "MJK",                          // 208
            "GE Energy",                    // 209
            "BW Technologies",              // 210
            "HEINRICHS",                    // 211
            "SIC",                          // 212
            "HACH LANGE",                   // 213

            "n/a",                          // 214
            "n/a",                          // 215
            "n/a",                          // 216
            "n/a",                          // 217
            "n/a",                          // 218
            "n/a",                          // 219
            "n/a",                          // 220
            "n/a",                          // 221
            "n/a",                          // 222
            "n/a",                          // 223
            "n/a",                          // 224
            "n/a",                          // 225
            "n/a",                          // 226
            "n/a",                          // 227
            "n/a",                          // 228
            "n/a",                          // 229
            "n/a",                          // 230
            "n/a",                          // 231
            "n/a",                          // 232
            "n/a",                          // 233
            "n/a",                          // 234
            "n/a",                          // 235
            "n/a",                          // 236
            "n/a",                          // 237
            "n/a",                          // 238
            "n/a",                          // 239
            "n/a",                          // 240
            "n/a",                          // 241
            "n/a",                          // 242
            "n/a",                          // 243
            "n/a",                          // 244
            "n/a",                          // 245
            "n/a",                          // 246
            "n/a",                          // 247
            "n/a",                          // 248

            "HART Communication Foundation",// 249
            "Not used",                     // 250
            "None",                         // 251
            "Unknown",                      // 252
            "Special"};                     // 253
        /// <summary>
        /// Uses the code byte directly as an array index, so lookup costs one access. For example,
        /// code 0 gives the standard entry, code 214 gives n/a and code 253 gives Special.
        /// </summary>
        public static string GetName(byte index)
        {
            // Codes 254 and 255 lie past the 254-entry table and come back as their decimal text,
            // so 255 yields the string 255. No byte value makes this method throw.
            if (index >= Items.Length)
                return index.ToString();

            // Every byte below 254 has an entry, so this index is always in range.
            return Items[index];
        }

        /// <summary>
        /// Reverse lookup by exact text: Array.IndexOf uses the default string equality, which is
        /// case-sensitive, so differently cased names do not match.
        /// </summary>
        public static byte GetIndex(string name)
        {
            // For a repeated name the first position wins: the name at 5, 18, 22 and 26 always
            // gives 5, and n/a always gives 214. GetName(GetIndex(name)) returns the name for any
            // name in the table. GetIndex(GetName(code)) can return a lower code than the one
            // given.
            var index = Array.IndexOf(Items, name);
            // IndexOf returns -1 for a name not in the table, and this cast, in the default
            // unchecked context, turns it into 255, a code with no entry. GetName(255) then
            // returns the text 255, so an unknown name does not come back.
            return (byte)index;
        }
    }
}
