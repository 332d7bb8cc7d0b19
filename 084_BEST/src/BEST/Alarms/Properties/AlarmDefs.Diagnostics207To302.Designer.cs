namespace BEST.Alarms.Properties
{
    public partial class AlarmDefs
    {
        public static string DIAGNOSTICS_207
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_207), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_208
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_208), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_209
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_209), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_21
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_21", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_210
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_210), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_211
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_211), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_212
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_212), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_213
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_213), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_214
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_214), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_215
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_215), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_216
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_216), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_217
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_217), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_218
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_218), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_219
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_219), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_22
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_22", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_220
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_220), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_221
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_221), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_222
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_222), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_223
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_223), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_224
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_224), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_225
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_225), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_226
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_226), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_227
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_227), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_228
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_228), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_229
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_229), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_23
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_23", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_230
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_230), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_231
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_231), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_232
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_232), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_233
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_233), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_234
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_234), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_235
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_235), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_236
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_236), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_237
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_237), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_238
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_238), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_239
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_239), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_24
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_24", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_240
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_240), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_241
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_241), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_242
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_242), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_243
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_243), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_244
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_244), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_245
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_245), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_246
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_246), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_247
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_247), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_248
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_248), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_249
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_249), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_25
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_25", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_250
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_250), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_251
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_251), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_252
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_252), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_253
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_253), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_254
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_254), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_255
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_255), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_256
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_256), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_257
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_257), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_258
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_258), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_259
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_259), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_26
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_26", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_260
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_260), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_261
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_261), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_262
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_262), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_263
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_263), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_264
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_264), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_265
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_265), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_266
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_266), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_267
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_267), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_268
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_268), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_269
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_269), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_27
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_27", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_270
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_270), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_271
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_271), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_272
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_272), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_273
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_273), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_274
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_274), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_275
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_275), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_276
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_276), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_277
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_277), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_278
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_278), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_279
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_279), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_28
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_28", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_280
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_280), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_281
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_281), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_282
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_282), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_283
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_283), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_284
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_284), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_285
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_285), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_286
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_286), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_287
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_287), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_288
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_288), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_289
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_289), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_29
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_29", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_290
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_290), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_291
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_291), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_292
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_292), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_293
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_293), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_294
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_294), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_295
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_295), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_296
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_296), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_297
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_297), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_298
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_298), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_299
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString(nameof(DIAGNOSTICS_299), AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_3
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_3", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_30
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_30", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_300
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_300", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_301
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_301", AlarmDefs.resourceCulture);
            }
        }

        public static string DIAGNOSTICS_302
        {
            get
            {
                return AlarmDefs.ResourceManager.GetString("DIAGNOSTICS_302", AlarmDefs.resourceCulture);
            }
        }
    }
}
