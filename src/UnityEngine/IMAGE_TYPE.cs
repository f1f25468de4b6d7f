namespace UnityEngine
{
	/// <summary>
	/// Members take no explicit values, so each number is the member's position in this list,
	/// counted from 0. Inserting, removing or reordering a member renumbers every member after it.
	/// Unity serializes enum fields as their integer, so values already saved in scenes, prefabs or
	/// other stored data would then name different images. New members go at the end to keep
	/// existing numbers. The trailing "Image Type" comments are written by hand and the compiler
	/// never checks them. Declaring the enum in the UnityEngine namespace makes it visible to any
	/// file that already has using UnityEngine.
	/// </summary>
	public enum IMAGE_TYPE 
	{
		/// <summary>
		/// As the first member this is 0, which is also the value of any IMAGE_TYPE field or array
		/// slot that is never assigned. NORMAL comes before ACTIVE here but after it in the next
		/// pair, and this order changes throughout the list. So a button's other state can't be
		/// reached by adding or subtracting one.
		/// </summary>
		BTN_GOOGLEPLAY_NORMAL, // Image Type : 0

        BTN_GOOGLEPLAY_ACTIVE, // Image Type : 1
        BTN_PLAY_ACTIVE,       // Image Type : 2
        BTN_PLAY_NORMAL,       // Image Type : 3
        
        TEX_BG_MENU,           // Image Type : 4
        TEX_BG_LOADING,        // Image Type : 5
        
        TEX_BALL_INDICATOR_BG,   // Image Type : 6
        TEX_BALL_INDICATOR_LEVEL, // Image Type : 7
        TEX_BALL_GLOW,            // Image Type : 8
        TEX_BALL_SPIN_ARROWS,     // Image Type : 9
        
        TEX_MENU_BG,             // Image Type : 10
        
        BTN_QUICK_MATCH_ACTIVE,  // Image Type : 11
        BTN_QUICK_MATCH_NORMAL,  // Image Type : 12
        BTN_TOURNAMENT_ACTIVE,   // Image Type : 13
        BTN_TOURNAMENT_NORMAL,   // Image Type : 14
        BTN_OPTION_ACTIVE,       // Image Type : 15
        BTN_OPTION_NORMAL,       // Image Type : 16
        BTN_EXIT_ACTIVE,         // Image Type : 17
        BTN_EXIT_NORMAL,         // Image Type : 18
        BTN_ACHIEVMENT_ACTIVE,   // Image Type : 19
        BTN_ACHIEVMENT_NORMAL,   // Image Type : 20
        BTN_STORE_ACTIVE,        // Image Type : 21
        BTN_STORE_NORMAL,        // Image Type : 22
        BTN_HELP_ACTIVE,         // Image Type : 23
        BTN_HELP_NORMAL,         // Image Type : 24
        
        BTN_GOOGLEPLAY_SIGNOUT_NORMAL, // Image Type : 25
        BTN_GOOGLEPLAY_SIGNOUT_ACTIVE, // Image Type : 26
        
        BTN_LEADERBOARD_ACTIVE,  // Image Type : 27
        BTN_LEADERBOARD_NORMAL,  // Image Type : 28

        TEX_SELECT_TEAM_BG,       // Image Type : 29
        
        /// <summary>
        /// The eight flags run 30 to 37 in the same country order as TEX_INDIA to TEX_SRI_LANKA at
        /// 51 to 58. A country's flag and its team image are therefore always 21 apart, e.g.
        /// TEX_ENGLAND_FLAG 35 and TEX_ENGLAND 56. Moving or reordering either block breaks that
        /// offset.
        /// </summary>
        TEX_INDIA_FLAG,           // Image Type : 30
        TEX_PAKISTAN_FLAG,        // Image Type : 31
        TEX_SOUTHAFRICA_FLAG,     // Image Type : 32
        TEX_WESTINDIES_FLAG,      // Image Type : 33
        TEX_AUSTRALIA_FLAG,       // Image Type : 34
        TEX_ENGLAND_FLAG,         // Image Type : 35
        TEX_NEWZEALAND_FLAG,      // Image Type : 36
        TEX_SRILANKA_FLAG,        // Image Type : 37
        
        BTN_BLACK_LEFTARROW_ACTIVE,  // Image Type : 38
        BTN_BLACK_LEFTARROW_NORMAL,  // Image Type : 39
        BTN_BLACK_RIGHTARROW_ACTIVE, // Image Type : 40
        BTN_BLACK_RIGHTARROW_NORMAL, // Image Type : 41
        BTN_BACK_ACTIVE,             // Image Type : 42
        BTN_BACK_NORMAL,             // Image Type : 43
        BTN_CONTINUE_ACTIVE,         // Image Type : 44
        BTN_CONTINUE_NORMAL,         // Image Type : 45
        
        /// <summary>
        /// BTN_ADDSFREE_* (46, 47) and BTN_ADS_FREE_* (48, 49) are separate members with separate
        /// numbers, not aliases.
        /// </summary>
        BTN_ADDSFREE_NORMAL,         // Image Type : 46
        BTN_ADDSFREE_ACTIVE,         // Image Type : 47
        BTN_ADS_FREE_NORMAL,         // Image Type : 48
        BTN_ADS_FREE_ACTIVE,         // Image Type : 49
        
        TEX_CELEBRATION_SCREEN, // Image Type : 50
        
        TEX_INDIA,          // Image Type : 51
        TEX_PAKISTAN,       // Image Type : 52
        TEX_SOUTH_AFRICA,   // Image Type : 53
        TEX_WEST_INDIES,    // Image Type : 54
        TEX_AUSTRALIA,      // Image Type : 55
        TEX_ENGLAND,        // Image Type : 56
        TEX_NEW_ZEALAND,    // Image Type : 57
        TEX_SRI_LANKA,      // Image Type : 58
        
        TEX_OTHERSELECTION_MENU_BG, // Image Type : 59
        
        TEX_DIFFICULTY_EASY,      // Image Type : 60
        TEX_DIFFICULTY_MEDIUM,    // Image Type : 61
        TEX_DIFFICULTY_HARD,      // Image Type : 62
        
        /// <summary>
        /// The first set of grounds takes 63 to 65. A second set uses 424 to 426 for images and 427
        /// to 429 for name images, in the same 1-2-3 order.
        /// </summary>
        TEX_GROUND1_BRIT_OVAL,    // Image Type : 63
        TEX_GROUND2_EDGBASTON,    // Image Type : 64
        TEX_GROUND3_SWALEC,       // Image Type : 65
        
        /// <summary>
        /// Over counts 3, 5, 10, 20 and 50 map to 66 to 70 by position in the list, not by any
        /// arithmetic on the count.
        /// </summary>
        TEX_03_OVER,          // Image Type : 66
        TEX_05_OVER,          // Image Type : 67
        TEX_10_OVER,          // Image Type : 68
        TEX_20_OVER,          // Image Type : 69
        TEX_50_OVER,          // Image Type : 70
        
        BTN_BLUE_LEFTARROW_ACTIVE,   // Image Type : 71
        BTN_BLUE_LEFTARROW_NORMAL,   // Image Type : 72
        BTN_BLUE_RIGHTARROW_ACTIVE,  // Image Type : 73
        BTN_BLUE_RIGHTARROW_NORMAL,  // Image Type : 74
        
        TEX_PLAY_MODE_BG,           // Image Type : 75
        
        BTN_BATTING_ONLY_ACTIVE,    // Image Type : 76
        BTN_BATTING_ONLY_NORMAL,    // Image Type : 77
        BTN_BOWLING_ONLY_ACTIVE,    // Image Type : 78
        BTN_BOWLING_ONLY_NORMAL,    // Image Type : 79
        BTN_BAT_BOWL_ACTIVE,        // Image Type : 80
        BTN_BAT_BOWL_NORMAL,        // Image Type : 81
        
        TEX_TOURNAMENT_SELECT_TEAM_BG,   // Image Type : 82
        
        /// <summary>
        /// Numbering continues from 82: TEX_OPTION_BG is 83, BTN_BACK_RIGHT_ACTIVE 84,
        /// BTN_BACK_RIGHT_NORMAL 85, BTN_CREDIT_ACTIVE 86 and BTN_CREDIT_NORMAL 87.
        /// </summary>
        TEX_OPTION_BG,
        
        BTN_BACK_RIGHT_ACTIVE,
        BTN_BACK_RIGHT_NORMAL,
        BTN_CREDIT_ACTIVE,
        BTN_CREDIT_NORMAL,
        
        BTN_SOUND_OFF,  // Image Type : 88
        BTN_SOUND_ON,   // Image Type : 89
        
        TEX_TOURNAMENTGROUND_BG,    // Image Type : 90
        
        TEX_COUNTRY_NAME_CENTER_UPPERRIGHT,  // Image Type : 91
        TEX_COUNTRY_NAME_CENTER_UPPERLEFT,   // Image Type : 92
        TEX_TOURNAMENT_TEAM_TEXT,            // Image Type : 93
        TEX_TOURNAMENT_GROUP_STANDINGS,      // Image Type : 94
        TEX_TOSS,                            // Image Type : 95
        TEX_BAT_SPRITE,                      // Image Type : 96
        TEX_TAP_TO_PLAY,                     // Image Type : 97

        TEX_PAUSE_MENU_BG,                    // Image Type : 98

	    BTN_PAUSE_ACHIEVEMENTS_ACTIVE,       // Image Type : 99    
        BTN_PAUSE_ACHIEVEMENTS_NORMAL,       // Image Type : 100
        
        BTN_PAUSE_MAIN_MENU_ACTIVE,          // Image Type : 101
        BTN_PAUSE_MAIN_MENU_NORMAL,          // Image Type : 102
        
        BTN_PAUSE_RESUME_ACTIVE,             // Image Type : 103
        BTN_PAUSE_RESUME_NORMAL,             // Image Type : 104
        
        BTN_PAUSE_SCOREBOARD_ACTIVE,         // Image Type : 105
        BTN_PAUSE_SCOREBOARD_NORMAL,         // Image Type : 106

        BTN_PAUSE_STORE_ACTIVE,              // Image Type : 107
        BTN_PAUSE_STORE_NORMAL,              // Image Type : 108
        
        TEX_QUIT_GAME,                       // Image Type : 109
        
        TEX_HELP_ABOUTUS_BG,                 // Image Type : 110
        TEX_HELP_COMMON_PLATE,               // Image Type : 111
        TEX_QUIT_GAME_BG_KEY,                // Image Type : 112
        TEX_CREDITS_BG,                      // Image Type : 113
        TEX_HELP_BG,                         // Image Type : 114
        
        BTN_PAUSE_HELP_ACTIVE,               // Image Type : 115
        BTN_PAUSE_HELP_NORMAL,               // Image Type : 116
        
        TEX_GROUP_STANDING_BG,               // Image Type : 117
        TEX_GROUP_A,                         // Image Type : 118
        TEX_GROUP_B,                         // Image Type : 119
        
        TEX_SCOREBOARD_BG,                   // Image Type : 120
        TEX_SCOREBOARD_BATTING,              // Image Type : 121    
        TEX_SCOREBOARD_BOWLING,              // Image Type : 122
        TEX_SCOREBOARD_BG_BOWLER,            // Image Type : 123
        
        BTN_SCOREBOARD_BATTING_ACTIVE,       // Image Type : 124
        BTN_SCOREBOARD_BATTING_NORMAL,       // Image Type : 125
        BTN_SCOREBOARD_BOWLING_ACTIVE,       // Image Type : 126
        BTN_SCOREBOARD_BOWLING_NORMAL,       // Image Type : 127
        BTN_SCOREBOARD_BACK_ACTIVE,          // Image Type : 128
        BTN_SCOREBOARD_BACK_NORMAL,          // Image Type : 129
        BTN_SCOREBOARD_CONTINUE_ACTIVE,      // Image Type : 130
        BTN_SCOREBOARD_CONTINUE_NORMAL,      // Image Type : 131
        
        TEX_SCOREBOARD_BATTING_TEXT,         // Image Type : 132
        TEX_SCOREBOARD_BOWLING_TEXT,         // Image Type : 133
        
        TEX_LOSE,                            // Image Type : 134 
        
        TEX_WIN,                             // Image Type : 135
        
        TEX_ACHIEVEMENTS_BG, // Image Type : 136
        
        TEX_LOCK,          // Image Type : 137 
        
        BTN_ACHIEVEMENT_BATTING_ACTIVE,  // Image Type : 138
        BTN_ACHIEVEMENT_BATTING_NORMAL,  // Image Type : 139
        TEX_ACHIEVEMENT_BATTING_FRAME,   // Image Type : 140 
        BTN_ACHIEVEMENT_BOWLING_ACTIVE,  // Image Type : 141
        BTN_ACHIEVEMENT_BOWLING_NORMAL,  // Image Type : 142
        TEX_ACHIEVEMENT_BOWLING_FRAME,   // Image Type : 143 
        BTN_SCROLL_BAR_ACTIVE,           // Image Type : 144
        BTN_SCROLL_BAR_NORMAL,           // Image Type : 145
        BTN_SCROLL_DOWN_ACTIVE,          // Image Type : 146
        BTN_SCROLL_DOWN_NORMAL,          // Image Type : 147 
        BTN_SCROLL_UP_ACTIVE,            // Image Type : 148 
        BTN_SCROLL_UP_NORMAL,            // Image Type : 149 
        
        BTN_NO_ACTIVE,  // Image Type : 150
        BTN_NO_NORMAL,  // Image Type : 151 
        BTN_YES_ACTIVE, // Image Type : 152
        BTN_YES_NORMAL, // Image Type : 153 
        
        TEX_QUIT_GAME_BG,   // Image Type : 154 
        
        TEX_ICONS_PLATE_DESIGN,  // Image Type : 155 
        
        BTN_PAUSE_ACTIVE,       // Image Type : 156     
        BTN_PAUSE_NORMAL,        // Image Type : 157
        TEX_ACHIEVEMENT_ICONS,    // Image Type : 158  
        
        TEX_STORE_BG,            // Image Type : 159  
        TEX_STORE_ICON_PLATE,     // Image Type : 160 
        TEX_STORE_LOCK,          // Image Type : 161 
        TEX_STORE_UNLOCK,        // Image Type : 162
        TEX_STORE_ICONS,          // Image Type : 163 
        
        TEX_SCOREBOARD_PLAYER_SELECTED,         // Image Type : 164 
        TEX_SCOREBOARD_RUNNER_SELECTED,         // Image Type : 165 
        TEX_SCOREBOARD_PLAYER_NOT_AVAILABLE,    // Image Type : 166   
        TEX_SCOREBOARD_LINES,                   // Image Type : 167
        TEX_SCOREBOARD_SELECTOR,                // Image Type : 168       
        
        TEX_UNLOCK,                             // Image Type : 169
        TEX_BALL_INDICATOR_RED_LINE,            // Image Type : 170
        
        BTN_LOFT_NORMAL,                        // Image Type : 171
        BTN_LOFT_ACTIVE,                        // Image Type : 172
        BTN_CANCEL_ACTIVE,                      // Image Type : 173
        BTN_CANCEL_RUN_NORMAL,                  // Image Type : 174

        BTN_ORANGE_LEFT_ARROW_ACTIVE,           // Image Type : 175
        BTN_ORANGE_LEFT_ARROW_NORMAL,           // Image Type : 176
        BTN_ORANGE_RIGHT_ARROW_ACTIVE,          // Image Type : 177
        BTN_ORANGE_RIGHT_ARROW_NORMAL,          // Image Type : 178

        BTN_RIGHT_SIDE_ACTIVE,                  // Image Type : 179
	    BTN_LEFT_SIDE_ACTIVE,                   // Image Type : 180

        BTN_TAKE_RUN_ACTIVE,                    // Image Type : 181
        BTN_TAKE_RUN_NORMAL,                    // Image Type : 182

        TEX_GROUND,                             // Image Type : 183
        TEX_COUNTRY_NAME_CENTER,                // Image Type : 184

        TEX_HUD_SCORE_BOARD,                    // Image Type : 185
        TEX_HUD_RUN_RATE_BOARD,                 // Image Type : 186

        TEX_COUNTRY_NAME_LEFT_ALLIGN,           // Image Type : 187
        TEX_COUNTRY_NAME_CENTER_171x112,        // Image Type : 188
        TEX_COUNTRYNAME_INNINGS_RIGHT,          // Image Type : 189
        TEX_COUNTRYNAME_INNINGS_LEFT,           // Image Type : 190

        TEX_CREDIT_TUTORIAL_COMMON_BG,          // Image Type : 191
        TEX_CREDIT_TUTORIAL_COMMON_PLATE,       // Image Type : 192
        TEX_ABOUT_US_TUTORIAL_COMMON_PLATE,     // Image Type : 193
        /// <summary>
        /// TEX_X_GAME_LOGO is 194 and TEX_FUNGAME_HIGHSCORE 195. The share and play-again pairs
        /// then take 196 to 199.
        /// </summary>
        TEX_X_GAME_LOGO,
        TEX_FUNGAME_HIGHSCORE,

        BTN_SHARE_NORMAL,
        BTN_SHARE_ACTIVE,
        BTN_PLAYAGAIN_NORMAL,
        BTN_PLAYAGAIN_ACTIVE,

        TEX_WEEKLY_TOUR_BG,                     // Image Type : 200

        TEX_T20_TEAM_SELECT_BOX,                // Image Type : 201
        TEXT_SUBCHALLENGE_TITLE_STAR,           // Image Type : 202
        
        TEX_SERVERLOGIN,  						// Image Type : 203
	    /// <summary>
	    /// BTN_SERVERLOGIN_ACTIVE and BTN_SERVERLOGIN_NORMAL (204, 205) are distinct from
	    /// BTN_SERVER_LOGIN_ACTIVE and BTN_SERVER_LOGIN_NORMAL at 480 and 481.
	    /// </summary>
	    BTN_SERVERLOGIN_ACTIVE,					// Image Type : 204
	    BTN_SERVERLOGIN_NORMAL,					// Image Type : 205

		TEX_SERVER_SIGNUP,						// Image Type : 206
	    BTN_SUBMIT_NORMAL,						// Image Type : 207
	    BTN_SUBMIT_ACTIVE,						// Image Type : 208
	    BTN_CLEAR_ACTIVE,						// Image Type : 209
	    BTN_CLEAR_NORMAL,						// Image Type : 210
	    BTN_SIGNUP_NORMAL,						// Image Type : 211
	    BTN_SIGNUP_ACTIVE,						// Image Type : 212

	    TEX_TOURNAMENT_GROUP,					// Image Type : 213
        TEX_TOUR_STUMPS,						// Image Type : 214
        TEX_TOUR_OVERSSHADOW, 			        // Image Type : 215

        TEX_RALLETEC_LOGO,                         // Image Type : 216

        TEX_DIFFICULTY_LEVEL,                   // Image Type : 217
        TEX_GROUND_NAMES,                       // Image Type : 218
        TEX_GROUPS,                             // Image Type : 219
        TEX_OVERS,                              // Image Type : 220
        TEX_MENU_BTN_BG,                        // Image Type : 221

        //New main menu Design
        BTN_ABOUT_US_ACTIVE,
        /// <summary>
        /// BTN_ABOUT_US_ACTIVE just above is 222, so this is 223, TEX_COMMON_BG 224 and
        /// TEX_ABOUTUS_TUTORIAL_COMMON_BG 225.
        /// </summary>
        BTN_ABOUT_US_NORMAL,
        TEX_COMMON_BG,
        TEX_ABOUTUS_TUTORIAL_COMMON_BG,
        BTN_TOSS_BATTING_ACTIVE,                // Image Type : 226
        BTN_TOSS_BATTING_NORMAL,                // Image Type : 227
        BTN_TOSS_BOWLING_ACTIVE,                // Image Type : 228
        BTN_TOSS_BOWLING_NORMAL,                // Image Type : 229

        TEX_TOSS_BG,                           // Image Type : 230

        TEX_TARGET_SCREEN_BG,                   // Image Type : 231

        TEX_COPYRIGHT_SYMBOL,                   // Image Type : 232

        BTN_OK_NORMAL,                          // Image Type : 233
        BTN_OK_ACTIVE,                          // Image Type : 234
        TEX_END_INNINGS_SCREEN,                 // Image Type : 235
        BTN_INNINGS_CONTINUE_ACTIVE,            // Image Type : 236
        BTN_INNINGS_CONTINUE_NORMAL,            // Image Type : 237
        TEX_TOSS_SCREEN_BG,                     // Image Type : 238
        TEX_TOSS_CONGRATULATIONS,               // Image Type : 239

        TEX_SCORE_COMMON_BG,                    // Image Type : 240

        BTN_INGAME_LEFT_ARROW_ACTIVE,           // Image Type : 241
        BTN_INGAME_LEFT_ARROW_NORMAL,           // Image Type : 242
        BTN_INGAME_RIGHT_ARROW_ACTIVE,          // Image Type : 243
        BTN_INGAME_RIGHT_ARROW_NORMAL,          // Image Type : 244

        TEX_HUD_PLAYER_DETAIL_BOARD,            // Image Type : 245
        BTN_SKIP_ACTIVE,                        // Image Type : 246
        BTN_SKIP_NORMAL,                        // Image Type : 247
        TEX_LOADING_ICC_LOGO,                     // Image Type : 248
        /// <summary>
        /// The three members from here take 249, 250 and 251, and BTN_FB_ACTIVE is 252.
        /// </summary>
        TEX_LOADING_RALLETEC_LOGO,
        TEX_SCOREBOARD_BATTING_TEXT_WICKET,
        TEX_TOSS_BG_BIG,    
        BTN_FB_ACTIVE,
        BTN_FB_NORMAL,                // Image Type : 253
        BTN_GAMECENTER_ACTIVE,                        // Image Type : 254
        BTN_GAMECENTER_NORMAL,                        // Image Type : 255
        /// <summary>
        /// TEX_COMMON_WIN_SCREEN is 256, TEX_COIN_BG 257, TEX_DUCK_SPRITE 258 and
        /// TEX_LOADING_SCREEN 259.
        /// </summary>
        TEX_COMMON_WIN_SCREEN,
        TEX_COIN_BG,
        TEX_DUCK_SPRITE,
        TEX_LOADING_SCREEN,
        TEX_LEADERBOARD_BG,						// Image Type : 260
        TEX_TUTORIAL,							// Image Type : 261
        TEX_LEADERBOARD_FRAME,					// Image Type : 262
        TEX_LEADERBOARD_POWERSTRIP,				// Image Type : 263
        BTN_REFRESH_ACTIVE,						// Image Type : 264
        BTN_REFRESH_NORMAL,						// Image Type : 265
        TEX_LEADERBOARD_TEXT,					// Image Type : 266

        TEX_EFFECT_COMMON_BG,   // Image Type : 267
        /// <summary>
        /// The run effects take 268 for one run through 272 for six, with no entry for five. Adding
        /// a run count to TEX_EFFECT_COMMON_BG (267) gives the right image only for 1 to 4 runs; 6
        /// would land on 273, the 50 runs image.
        /// </summary>
        TEX_EFFECT_1_RUN,       // Image Type : 268
        TEX_EFFECT_2_RUNS,      // Image Type : 269
        TEX_EFFECT_3_RUNS,      // Image Type : 270
        TEX_EFFECT_4_RUNS,      // Image Type : 271
        TEX_EFFECT_6_RUNS,      // Image Type : 272
        TEX_EFFECT_50_RUNS,     // Image Type : 273
        TEX_EFFECT_100_RUNS,    // Image Type : 274
        TEX_EFFECT_FREE_HITS,   // Image Type : 275
        TEX_EFFECT_NO_BALL,     // Image Type : 276
        TEX_EFFECT_NOT_OUT,     // Image Type : 277
        TEX_EFFECT_OUT,         // Image Type : 278
        TEX_EFFECT_POWER_PLAY,  // Image Type : 279
        TEX_EFFECT_RUN_OUT,     // Image Type : 280
        TEX_EFFECT_WIDE,        // Image Type : 281

        TEX_ROUND_GLOW_PATCH,   // Image Type : 282
        TEX_YELLOW_PATCH,       // Image Type : 283
        TEX_BLUR_SPRITE,        // Image Type : 284
        TEX_HUD_SHOT_ACCURACY,  // Image Type : 285
        TEX_HUD_SHOT_ACCURACY_BALL, // Image Type : 286
        TEX_TOURNAMENT_YOU_LOSE, // Image Type : 287 
        TEX_TOURNAMENT_YOU_WIN,  // Image Type : 288
        TEX_HELP_BATTING_DETAILS,    // Image Type : 289 
        TEX_HELP_BOWLING_DETAILS,    // Image Type : 290
        TEX_RELIANCE_PARTNER, // Image Type : 291
        TEX_RELIANCE_GAMES, // Image Type : 292
        TEX_ICC_TROPHY, // Image Type : 293

		BTN_SPRING_BAT_NORMAL,	// Image Type : 294
		BTN_SPRING_BAT_ACTIVE,	// Image Type : 295
		BTN_VAMPIRE_BATSMAN_NORMAL, // Image Type : 296
		BTN_VAMPIRE_BATSMAN_ACTIVE, // Image Type : 297
		BTN_BAT_MAD_UMPIRE_NORMAL, // Image Type : 298
		BTN_BAT_MAD_UMPIRE_ACTIVE, // Image Type : 299
		BTN_JUMP_TO_SEMIFINAL_NORMAL, // Image Type : 300
		BTN_JUMP_TO_SEMIFINAL_ACTIVE, // Image Type : 301
		BTN_FIRE_BALL_NORMAL, // Image Type : 302
		BTN_FIRE_BALL_ACTIVE, // Image Type : 303
		BTN_SPEED_BALL_NORMAL, // Image Type : 304
		BTN_SPEED_BALL_ACTIVE, // Image Type : 305
		BTN_BALL_MAD_UMPIRE_NORMAL, // Image Type : 306
		BTN_BALL_MAD_UMPIRE_ACTIVE, // Image Type : 307

        TEX_MATCH_TIE, //Image type: 308
		TEX_COINS, //Image type: 309
		TEX_COINS_EARNED, //Image type: 310
		TEX_TOTAL_COINS, //Image type: 311
		/// <summary>
		/// From here to BTN_BUY_COINS_ACTIVE the values run 312 to 321. BTN_BUY_COINS_NORMAL (318)
		/// and BTN_BUY_COINS_ACTIVE (321) are not adjacent.
		/// </summary>
		TEX_MATCH_CATEGORY,
		TEX_TOUR_OVER_BG,
		TEX_TOURNAMENT_GROUP_INFO,
		TEX_RELIANCE_PARTNER_1024,
		TEX_RELIANCE_PARTNER_1136,
		TEX_RELIANCE_PARTNER_2048,
		BTN_BUY_COINS_NORMAL,
		TEX_BUY_COINS_FRAME,
		TEX_LOGO,
		BTN_BUY_COINS_ACTIVE,
		BTN_FB_DECISION_NORMAL,                        // Image Type : 322
		BTN_FB_DECISION_ACTIVE,                        // Image Type : 323
		/// <summary>
		/// BTN_STORE_BUY_ACTIVE is 324, and the list runs on to TEX_MENU_CHARACTER at 335.
		/// </summary>
		BTN_STORE_BUY_ACTIVE,
		BTN_STORE_BUY_NORMAL,
		TEX_STORE_BUY_DISABLE,
		BTN_STORE_GETFREE_COINS_NORMAL,
		BTN_STORE_GETFREE_COINS_ACTIVE,
		BTN_STORE_PURCHASE_NORMAL,
		BTN_STORE_PURCHASE_ACTIVE,
		TEX_STORE_BATTING_FRAME,
		TEX_STORE_BOWLING_FRAME,
		TEX_STORE_BUY_COINS_FRAME,
		TEX_STORE_BUY_COINS_FRAME_ANDROID,
        TEX_MENU_CHARACTER,
		TEX_TUTORIAL_BATTING,			// Image Type : 336
		TEX_TUTORIAL_BOWLING,			// Image Type : 337
		BTN_SELECT_OPENER,			    // Image Type : 338
		BTN_SELECT_RUNNER_UP,			// Image Type : 339
		BTN_RH_BTM_ACTIVE,			    // Image Type : 340
		BTN_RH_BTM_NORMAL,				// Image Type : 341
		BTN_RH_MID_ACTIVE,				// Image Type : 342
		BTN_RH_MID_NORMAL,				// Image Type : 343
		BTN_RH_TOP_ACTIVE,				// Image Type : 344
		BTN_RH_TOP_NORMAL,				// Image Type : 345
		BTN_LFT_BTM_ACTIVE,				// Image Type : 346
		BTN_LFT_BTM_NORMAL,				// Image Type : 347
		BTN_LFT_MID_ACTIVE,				// Image Type : 348
		BTN_LFT_MID_NORMAL,				// Image Type : 349
		BTN_LFT_TOP_ACTIVE,				// Image Type : 350
		BTN_LFT_TOP_NORMAL,				// Image Type : 351
		BTN_SETTINGS_ACTIVE,			// Image Type : 352
		BTN_SETTINGS_NORMAL,			// Image Type : 353
		BTN_CLOSE_NORMAL,				// Image Type : 354
		BTN_CLOSE_ACTIVE,				// Image Type : 355
		BTN_BACK_HELP_NORMAL,			// Image Type : 356
		BTN_BACK_HELP_ACTIVE,			// Image Type : 357
		BTN_NEXT_NORMAL,				// Image Type : 358
		BTN_NEXT_ACTIVE,				// Image Type : 359
		BTN_HELP_BAT_NORMAL,			// Image Type : 360
		BTN_HELP_BAT_ACTIVE,			// Image Type : 361
		BTN_HELP_BOWL_NORMAL,			// Image Type : 362
		BTN_HELP_BOWL_ACTIVE,			// Image Type : 363
		
		/// <summary>
		/// TEX_GUIDE_n is 363 + n, from TEX_GUIDE_1 at 364 to TEX_GUIDE_10 at 373.
		/// </summary>
		TEX_GUIDE_1,			// Image Type : 364
		TEX_GUIDE_2,			// Image Type : 365
		TEX_GUIDE_3,			// Image Type : 366
		TEX_GUIDE_4,			// Image Type : 367
		TEX_GUIDE_5,			// Image Type : 368
		TEX_GUIDE_6,			// Image Type : 369
		TEX_GUIDE_7,			// Image Type : 370
		TEX_GUIDE_8,			// Image Type : 371
		TEX_GUIDE_9,			// Image Type : 372
		TEX_GUIDE_10,			// Image Type : 373
		
		TEX_SETTINGS_BG,		// Image Type : 374
		
		TEX_SOUND_SPRITE,		// Image Type : 375
		TEX_CONTROLS_SPRITE,	// Image Type : 376
		TEX_CAMERA_SPRITE,		// Image Type : 377
		
		BTN_LEFT_ARROW_ACTIVE,	// Image Type : 378
		BTN_LEFT_ARROW_NORMAL,	// Image Type : 379
		BTN_RH_ARROW_ACTIVE,	// Image Type : 380
		BTN_RH_ARROW_NORMAL,	// Image Type : 381
		
		BTN_RETRY_NORMAL,       // Image Type : 382
        BTN_RETRY_ACTIVE,       // Image Type : 383
		TEX_FUN_TRYAGAIN,       // Image Type : 384
		
		BTN_HITRUN_NORMAL,      // Image Type : 385
        BTN_HITRUN_ACTIVE,      // Image Type : 386
		BTN_MULTIPLAYER_NORMAL, // Image Type : 387
        BTN_MULTIPLAYER_ACTIVE, // Image Type : 388
		BTN_SETTINGS_OUT_NORMAL, // Image Type : 389
        BTN_SETTINGS_OUT_ACTIVE, // Image Type : 390
		BTN_SETTINGS_IN_NORMAL, // Image Type : 391
        BTN_SETTINGS_IN_ACTIVE, // Image Type : 392
		BTN_SETTINGS_SAVE_NORMAL, // Image Type : 393
        BTN_SETTINGS_SAVE_ACTIVE, // Image Type : 394
		BTN_SETTINGS_CANCEL_NORMAL, // Image Type : 395
        BTN_SETTINGS_CANCEL_ACTIVE, // Image Type : 396
		BTN_WEEKLY_TOUR_NORMAL, // Image Type : 397
        BTN_WEEKLY_TOUR_ACTIVE, // Image Type : 398
		/// <summary>
		/// The bet buttons are not grouped in pairs: BTN_BETPLUS_NORMAL is 399 and
		/// BTN_BETMINUS_NORMAL 400, then BTN_BETPLUS_ACTIVE 401 and BTN_BETMINUS_ACTIVE 402.
		/// </summary>
		BTN_BETPLUS_NORMAL, // Image Type : 399
        BTN_BETMINUS_NORMAL, // Image Type : 400
		BTN_BETPLUS_ACTIVE, // Image Type : 401
        BTN_BETMINUS_ACTIVE, // Image Type : 402
		TEX_PAUSE_FUN_BG, // Image Type : 403
		TEXT_HITPLAY, // Image Type : 404
		TEXT_HITPLAY_BG, // Image Type : 405
		BTN_NORMAL_HITPLAY_NEXT, // Image Type : 406
		BTN_ACTIVE_HITPLAY_NEXT, // Image Type : 407
		BTN_NORMAL_HITPLAY_CLOSE_SYMBOL, // Image Type : 408
		BTN_ACTIVE_HITPLAY_CLOSE_SYMBOL, // Image Type : 409
		BTN_NORMAL_HITPLAY_OK, // Image Type : 410
		BTN_ACTIVE_HITPLAY_OK, // Image Type : 411
		TEX_HITPLAY_BACKSTRIP, // Image Type : 412
		TEX_BLACKBG_CLOSE, // Image Type : 413
		TEX_BATBOWL_SPRITE, // Image Type : 414
		TEX_BALL_SPRITE, // Image Type : 415
		
		TEX_BATSMAN_SCREEN,    // Image Type : 416
		TEX_BOWLER_SCREEN,     // Image Type : 417
		TEX_CHOOSE_BATSMAN,    // Image Type : 418
		TEX_PLAYER_LIST,       // Image Type : 419
		TEX_CHOOSE_BOWLER,     // Image Type : 420
		
		TEX_COUNTRY_FLAG_SMALL,   // Image Type : 421
		TEX_GROUNDOPTIONS,        // Image Type : 422
		TEX_GROUNDOPTIONS_SCREEN, // Image Type : 423
		TEX_GROUND1_NEWTAFFORD,   // Image Type : 424
		TEX_GROUND2_SARAHA,       // Image Type : 425
		TEX_GROUND3_KINGSSTADIUM, // Image Type : 426
		
		TEX_GROUND1_NAME_NEWTAFFORD,   // Image Type : 427
		TEX_GROUND2_NAME_SARAHA,       // Image Type : 428
		TEX_GROUND3_NAME_KINGSSTADIUM, // Image Type : 429
		TEX_DIFFICULTY_TEXT,      // Image Type : 430
		TEX_DIFFICULTY_BG,        // Image Type : 431
		
		BTN_HELP_CLOSE_ACTIVE,   // Image Type : 432
		BTN_HELP_CLOSE_NORMAL,   // Image Type : 433
		TEX_HELP_BATTING_ACTIVE, // Image Type : 434
		TEX_HELP_BATTING_NORMAL, // Image Type : 435
		TEX_HELP_BOWLING_ACTIVE, // Image Type : 436
		TEX_HELP_BOWLING_NORMAL, // Image Type : 437
		TEX_HELP_DOTS_SPRITE,    // Image Type : 438
		TEX_HELP_DOTS,           // Image Type : 439

        /// <summary>
        /// Batting help page n is 440 + n for n from 0 to 7. The bowling pages that follow have one
        /// page fewer, with page n at 448 + n for n from 0 to 6.
        /// </summary>
        TEX_HELP_BATTING_0,      // Image Type : 440
        TEX_HELP_BATTING_1,      // Image Type : 441
        TEX_HELP_BATTING_2,      // Image Type : 442
        TEX_HELP_BATTING_3,      // Image Type : 443
        TEX_HELP_BATTING_4,      // Image Type : 444
        TEX_HELP_BATTING_5,      // Image Type : 445
        TEX_HELP_BATTING_6,      // Image Type : 446
        TEX_HELP_BATTING_7,      // Image Type : 447
        TEX_HELP_BOWLING_0,      // Image Type : 448
        TEX_HELP_BOWLING_1,      // Image Type : 449
        TEX_HELP_BOWLING_2,      // Image Type : 450
        TEX_HELP_BOWLING_3,      // Image Type : 451
        TEX_HELP_BOWLING_4,      // Image Type : 452
        TEX_HELP_BOWLING_5,      // Image Type : 453
        TEX_HELP_BOWLING_6,      // Image Type : 454

		TEX_HALLOFFAME, // Image Type : 455
		TEX_GAMEOPTIONS, // Image Type : 456
		TEXT_ACHIEVEMENTS, // Image Type : 457
		TEX_PAUSEHUD, // Image Type : 458
		BTN_SETTING_INGAME_NORMAL, // Image Type : 459
        BTN_SETTING_INGAME_ACTIVE, // Image Type : 460
		TEX_BALLBACK, // Image Type : 461
		
		TEX_GROUNDSELECTIONBG, // Image Type : 462
		TEXT_NIDDLE, // Image Type : 463
        TEX_HUD_BATSMANDETAILS, // Image Type : 464
        TEX_DISABLEPLATE, // Image Type : 465
		TEX_HUD_BALL_SPEED_TEXT, // Image Type : 466 
		
		TEX_TRIBUTE_BG, // Image Type : 467
		
		TEX_BG_DUMMY, // Image Type : 468   
		TEX_BETAMOUNT, // Image Type : 469
		TEX_BETAMOUNT_TOURNAMENT, // Image Type : 470
		TEX_STRIP_POWERUP, // Image Type : 471
		TEX_STRIP_MAINMENU_POWERUP, // Image Type : 472
		TEX_COMING_SOON, // Image Type : 473
		TEX_FACEBOOK_BG, // Image Type : 474
		TEX_YOUWIN_COINS, // Image Type : 475
		BTN_GUEST_NORMAL, // Image Type : 476
		BTN_GUEST_ACTIVE, // Image Type : 477
        BTN_FBLOGIN_NORMAL, // Image Type: 478
        BTN_FBLOGIN_ACTIVE, // Image Type: 479
		BTN_SERVER_LOGIN_ACTIVE, // Image Type : 480
		BTN_SERVER_LOGIN_NORMAL, // Image Type : 481
		BTN_PAUSE_LEADERBOARD_ACTIVE,	// Image Type : 482
		BTN_PAUSE_LEADERBOARD_NORMAL,	// Image Type : 483
        TEX_LEADERBOARD_LINE, 	        // Image Type : 484

		TEX_SPRITE_BAT, 				// Image Type : 485
		TEX_QUICKMATCH_POPUP,			// Image Type : 486
		TEX_TOURNAMENT_POPUP,			// Image Type : 487

		TEX_POWER_TIP_1, 				// Image Type : 488
		TEX_POWER_TIP_2,				// Image Type : 489
		TEX_CHECKARROW,					// Image Type : 490

		BG_TERMS,						// Image Type : 491
		BTN_AGREE_ACTIVE,				// Image Type : 492
		BTN_AGREE_NORMAL,				// Image Type : 493
		BTN_TERMS_NORMAL,				// Image Type : 494
		BTN_TERMS_ACTIVE,				// Image Type : 495
		BTN_DISAGREE_ACTIVE,			// Image Type : 496
		BTN_DISAGREE_NORMAL,			// Image Type : 497	
		TEX_REWARD_LINE,				// Image Type : 498

		BTN_LOGOUT_ACTIVE,				// Image Type : 499
		BTN_LOGOUT_NORMAL,				// Image Type : 500

		BTN_LIVE_ACTIVE,				// Image Type : 501
		BTN_LIVE_NORMAL,				// Image Type : 502
		BTN_T20_ACTIVE,					// Image Type : 503
		BTN_T20_NORMAL,					// Image Type : 504

        TEX_T20_COMPETITION_DETAILS_BG, // Image Type : 505
        
        TEX_T20_FIXTURE_SCREEN_BG,      // Image Type : 506

        BTN_COMPETITION_ICON_ACTIVE,    // Image Type : 507
        BTN_COMPETITION_ICON_NORMAL,    // Image Type : 508
        
        TEX_T20_FIXTURE_VS_TEXT,        // Image Type : 509

        TEX_T20_TEAMS_FLAG,             // Image Type : 510
        TEX_T20_TEAMS_NAME,             // Image Type : 511
        TEX_T20_TEAMS_SUPPORT_NUMBER,   // Image Type : 512
        TEX_T20_TEAMS_SUPPORTER_BG,     // Image Type : 513

        /// <summary>
        /// Each team is a NORMAL/ACTIVE pair with NORMAL first, covering 514 to 529. The team at
        /// position k, counted from 0, has NORMAL at 514 + 2k and ACTIVE one above it.
        /// </summary>
        BTN_T20_BANGALORE_RC_NORMAL,    // Image Type : 514
        BTN_T20_BANGALORE_RC_ACTIVE,    // Image Type : 515
        BTN_T20_CHENNAI_SK_NORMAL,      // Image Type : 516
        BTN_T20_CHENNAI_SK_ACTIVE,      // Image Type : 517
        BTN_T20_DELHI_DD_NORMAL,        // Image Type : 518
        BTN_T20_DELHI_DD_ACTIVE,        // Image Type : 519
        BTN_T20_HYDERABAD_SR_NORMAL,    // Image Type : 520
        BTN_T20_HYDERABAD_SR_ACTIVE,    // Image Type : 521
        BTN_T20_KOLKATA_KR_NORMAL,      // Image Type : 522
        BTN_T20_KOLKATA_KR_ACTIVE,      // Image Type : 523
        BTN_T20_MUMBAI_I_NORMAL,        // Image Type : 524
        BTN_T20_MUMBAI_I_ACTIVE,        // Image Type : 525
        BTN_T20_PUNJAB_KXI_NORMAL,      // Image Type : 526
        BTN_T20_PUNJAB_KXI_ACTIVE,      // Image Type : 527
        BTN_T20_RAJASTHAN_R_NORMAL,     // Image Type : 528
        BTN_T20_RAJASTHAN_R_ACTIVE,     // Image Type : 529

        /// <summary>
        /// The twenty T20 leaderboard members take 530 to 549.
        /// </summary>
        TEX_T20_LEADERBOARD_BG,
        TEX_T20_BG_FRAME_5000_RUNS,
        TEX_T20_BG_FRAME_DAILY_WINNER,
        TEX_T20_BG_FRAME_HATTRICK_BOX,
        TEX_T20_BG_FRAME_SEASON_WINNER,
        TEX_T20_LEADERBOARD_5000_RUNS_ACTIVE,
        TEX_T20_LEADERBOARD_5000_RUNS_NORMAL,
        TEX_T20_LEADERBOARD_DAILY_WINNER_ACTIVE,
        TEX_T20_LEADERBOARD_DAILY_WINNER_NORMAL,
        TEX_T20_LEADERBOARD_HATTRICK_ACTIVE,
        TEX_T20_LEADERBOARD_HATTRICK_NORMAL,
        TEX_T20_LEADERBOARD_SEASON_WINNER_ACTIVE,
        TEX_T20_LEADERBOARD_SEASON_WINNER_NORMAL,
        TEX_T20_LEADERBOARD_BG_DAILY_WINNER,
        TEX_T20_LEADERBOARD_BG_5000_RUNS,
        TEX_T20_LEADERBOARD_BG_HATRICK_SCREEN,
        TEX_T20_LEADERBOARD_BG_SEASON_WINNER,
        TEX_T20_LEADERBOARD_SILVER_COIN,
        TEX_T20_LEADERBOARD_GAME_ICON,
        TEX_T20_LEADERBOARD_BG_LINE,

        /// <summary>
        /// The live score members take 550 to 561.
        /// </summary>
        TEX_LIVE_SCORE,
        TEX_LIVE_SCORE_BG,
        BTN_LIVE_SCORE_ACTIVE,
        BTN_LIVE_SCORE_NORMAL,
        TEX_LIVE_SCORE_STAR,
        BTN_LIVE_FULLSCORECARD_ACTIVE,
        BTN_LIVE_FULLSCORECARD_NORMAL,
        BTN_SUMMARY_ACTIVE,
        BTN_SUMMARY_NORMAL,
        TEX_LIVE_SUMMARY_BG,
        TEX_LIVE_TEAM1_FRAME,
        TEX_LIVE_TEAM2_FRAME,
		/// <summary>
		/// TEX_STROKE_POWER_BG is 562, and this block runs to BTN_GET_ADSFREE_VERSION_NORMAL at
		/// 574.
		/// </summary>
		TEX_STROKE_POWER_BG,
		BTN_HUD_PLAY_SHOT_ACTIVE,
		BTN_HUD_PLAY_SHOT_NORMAL,
		BTN_CENTRE_DOWN_BTM_ACTIVE,
		BTN_CENTRE_DOWN_BTM_NORMAL,
		BTN_CENTRE_UP_BTM_ACTIVE,
		BTN_CENTRE_UP_BTM_NORMAL,
		TEX_POP_UP_BG,
		TEX_NEW_GRAND_OFFER_ADS_POPUP_BG,
		BTN_CONTINUE_ADS_VERSION_ACTIVE,
		BTN_CONTINUE_ADS_VERSION_NORMAL,
		BTN_GET_ADSFREE_VERSION_ACTIVE,
		BTN_GET_ADSFREE_VERSION_NORMAL,
		TEX_QUICK_SUBCHALLANGES_ONE,	// ImageType : 575
        /// <summary>
        /// BTN_QUICKCHALLENGE_ACTIVE is 576, BTN_QUICKCHALLENGE_NORMAL 577, and the text and
        /// background images run to TEX_QUICKCHALLENGE_WIN_BG at 581.
        /// </summary>
        BTN_QUICKCHALLENGE_ACTIVE,
        BTN_QUICKCHALLENGE_NORMAL,
        TEX_QUICKCHALLENGE_TEXT_AWESOME,
		TEX_QUICKCHALLENGE_TEXT_FANTASTIC,
        TEX_QUICKCHALLENGE_TEXT_WELLDONE,
        TEX_QUICKCHALLENGE_WIN_BG,
        BTN_QUICKCHALLENGE_NEXT_ACTIVE,	//582
        BTN_QUICKCHALLENGE_NEXT_NORMAL,	//583
        BTN_QUICKCHALLENGE_REPLAY_ACTIVE,	//584
        BTN_QUICKCHALLENGE_REPLAY_NORMAL,	//585
        TEX_QUICKCHALLENGE_LEVEL_COMPLETE,	//586
        TEX_QUICKCHALLENGE_LEVEL_FAIL,	//587
        TEX_QUICKCHALLENGE_TRY_AGAIN,	//588
        TEX_SPINTOWIN_BG,	//589
        TEX_SPINTOWIN_CHECKBOX_BG,	//590
        TEX_SPINTOWIN_TICK_SIGN,	//591
        BTN_FUN_N_EARN_ACTIVE,	//592
        BTN_FUN_N_EARN_NORMAL,	//593
        BTN_SHOP_ACTIVE,	//594
        BTN_SHOP_NORMAL,	//595
        BTN_HITNSCORE_ACTIVE,	//596
        BTN_HITNSCORE_NORMAL,	//597
        BTN_SPINTOWIN_ACTIVE,	//598
        BTN_SPINTOWIN_NORMAL,	//599
        TEX_FUNNEARN_BG,	//600
        /// <summary>
        /// This block takes 601 to 606, ending with TEX_QUICKCHALLENGE_WIN_TROPHY_CONGRATULATIONS.
        /// </summary>
        TEX_HUD_QUICKCHALLENGE_OBJECTIVE_BANNER,
        TEX_ACHIEVED,
        TEX_ACHIEVED1,
        TEX_QUICKCHALLENGES_TEAM_TEXT,
        TEX_QUICKCHALLENGE_WIN_TROPHY_BG,
        TEX_QUICKCHALLENGE_WIN_TROPHY_CONGRATULATIONS,
        TEX_COINS_EARNED_GACHA,//607
        TEX_TOTAL_RUNS_GACHA,//608
        TEX_TOTAL_SCORE_BG_GACHA,//609
        BTN_QUICKCHALLENGE_OK_ACTIVE, //610
        /// <summary>
        /// This is 611.
        /// </summary>
        BTN_QUICKCHALLENGE_OK_NORMAL,
        TEX_QUICKCHALLENGE_POPUP_WIN_CONDITION_BG,  // 612
        TEX_QUICKCHALLENGE_POPUP_WIN_TEXT_CONDITION, // 613
        TEX_QUICKCHALLENGE_POPUP_WIN_TEXT, // 614
        TEX_QUICKCHALLENGE_POPUP_WIN_CONDITION_TROPHY_1, // 615

		TEX_STRIP_MAINMENU_POWERUP_MAIN, // Image Type : 616

		/// <summary>
		/// TEX_FUNGAME_HIGHSCORE1 is 617 and TEX_LOSE1 618. Both are separate from
		/// TEX_FUNGAME_HIGHSCORE (195) and TEX_LOSE (134).
		/// </summary>
		TEX_FUNGAME_HIGHSCORE1,
		TEX_LOSE1,
		TEX_QUICKCHALLENGE_LEVEL_COMPLETE_GEM,		//619
		BTN_MENU_GETFREE_COINS_NORMAL,	//620
		BTN_MENU_GETFREE_COINS_ACTIVE,		//621
		BTN_FB_CHALLENGE_FRIENDS_NORMAL, //622
		BTN_FB_CHALLENGE_FRIENDS_ACTIVE,	//623
		BTN_FB_INVITE_FRIENDS_ACTIVE,	 //624
		BTN_FB_INVITE_FRIENDS_NORMAL,	//625
		BTN_PLAY_FOR_CASH_NORMAL,	//626
		BTN_PLAY_FOR_CASH_ACTIVE,	//627
		BG_LEADERBOARD_MENU,	//628
		TEXT_ACHIEVEMENTS_MENU,	//629
		TEXT_LEADERBOARD_MENU,	//630
		TEXT_LEARN_MENU,	//631
		TEXT_SETTINGS_MENU,	//632
		/// <summary>
		/// This is 633. The fun-mode help pages follow it, at 634 to 639, so there are 640 members
		/// in all. An int outside 0 to 639 still casts to IMAGE_TYPE without error but matches no
		/// name here; Enum.IsDefined tells the two cases apart.
		/// </summary>
		TEXT_STORE_MENU,	//633
		OBJ_HELP_SCREEN_1,	//634
		OBJ_HELP_SCREEN_2,	//635
		OBJ_HELP_SCREEN_3,	//636
		OBJ_HELP_SCREEN_4,	//637
		OBJ_HELP_SCREEN_5,	//638
		OBJ_HELP_SCREEN_6,	//639
	};
}
