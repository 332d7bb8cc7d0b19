/*
 * Exposes numbered cause texts as static read-only properties that are resolved in two steps on
 * every read. First, ResourceStringTable.ReadString turns a fixed integer argument into a resource
 * name. Then the class's ResourceManager looks that name up for resourceCulture. Nothing is cached
 * here, so each access repeats both calls and sees the current value of resourceCulture.
 * Properties appear in ordinal name order, not numeric order, and their arguments increase
 * strictly down the file.
 */
using App.Buffers;

namespace BEST.Alarms.Properties {

    public partial class AlarmDefs {

        /// <summary>
        /// The integer argument is the only thing that tells these properties apart. A line copied
        /// without changing it makes two causes return the same text, so check it against its
        /// neighbours when editing. Any exception from ReadString or GetString reaches the caller
        /// at read time, not at type load.
        /// </summary>
        public static string CAUSE_12 => ResourceManager.GetString(ResourceStringTable.ReadString(12409), resourceCulture);

        /// <summary>
        /// Ordinal order puts CAUSE_120 directly after CAUSE_12, before CAUSE_13. The argument
        /// still rises in step with this order, from 12409 to 12426, a gap of 17 after a two-digit
        /// name.
        /// </summary>
        public static string CAUSE_120 => ResourceManager.GetString(ResourceStringTable.ReadString(12426), resourceCulture);

        /// <summary>
        /// Within the 12x run, consecutive arguments differ by 19. For example, 12426 for CAUSE_120
        /// is followed by 12445 here and then 12464 for CAUSE_122.
        /// </summary>
        public static string CAUSE_121 => ResourceManager.GetString(ResourceStringTable.ReadString(12445), resourceCulture);

        public static string CAUSE_122 => ResourceManager.GetString(ResourceStringTable.ReadString(12464), resourceCulture);

        public static string CAUSE_123 => ResourceManager.GetString(ResourceStringTable.ReadString(12483), resourceCulture);

        public static string CAUSE_124 => ResourceManager.GetString(ResourceStringTable.ReadString(12502), resourceCulture);

        public static string CAUSE_125 => ResourceManager.GetString(ResourceStringTable.ReadString(12521), resourceCulture);

        public static string CAUSE_126 => ResourceManager.GetString(ResourceStringTable.ReadString(12540), resourceCulture);

        public static string CAUSE_127 => ResourceManager.GetString(ResourceStringTable.ReadString(12559), resourceCulture);

        public static string CAUSE_128 => ResourceManager.GetString(ResourceStringTable.ReadString(12578), resourceCulture);

        /// <summary>
        /// CAUSE_129 closes the 12x run at 12597. The next property by name is CAUSE_13, not
        /// CAUSE_130.
        /// </summary>
        public static string CAUSE_129 => ResourceManager.GetString(ResourceStringTable.ReadString(12597), resourceCulture);

        /// <summary>
        /// CAUSE_13 follows CAUSE_129. Its argument 12616 is 19 above 12597, matching the gap that
        /// follows every three-digit name in this file.
        /// </summary>
        public static string CAUSE_13 => ResourceManager.GetString(ResourceStringTable.ReadString(12616), resourceCulture);

        /// <summary>
        /// After a two-digit name the gap drops to 17, so 12616 for CAUSE_13 is followed by 12633
        /// here. Within the 13x run the step returns to 19 (12652, 12671 and so on).
        /// </summary>
        public static string CAUSE_130 => ResourceManager.GetString(ResourceStringTable.ReadString(12633), resourceCulture);

        public static string CAUSE_131 => ResourceManager.GetString(ResourceStringTable.ReadString(12652), resourceCulture);

        public static string CAUSE_132 => ResourceManager.GetString(ResourceStringTable.ReadString(12671), resourceCulture);

        public static string CAUSE_133 => ResourceManager.GetString(ResourceStringTable.ReadString(12690), resourceCulture);

        public static string CAUSE_134 => ResourceManager.GetString(ResourceStringTable.ReadString(12709), resourceCulture);

        public static string CAUSE_135 => ResourceManager.GetString(ResourceStringTable.ReadString(12728), resourceCulture);

        public static string CAUSE_136 => ResourceManager.GetString(ResourceStringTable.ReadString(12747), resourceCulture);

        public static string CAUSE_137 => ResourceManager.GetString(ResourceStringTable.ReadString(12766), resourceCulture);

        public static string CAUSE_138 => ResourceManager.GetString(ResourceStringTable.ReadString(12785), resourceCulture);

        public static string CAUSE_139 => ResourceManager.GetString(ResourceStringTable.ReadString(12804), resourceCulture);

        /// <summary>
        /// The same pattern repeats for each tens group: CAUSE_139 ends at 12804, CAUSE_14 takes
        /// 12823 (plus 19), and CAUSE_140 takes 12840 (plus 17).
        /// </summary>
        public static string CAUSE_14 => ResourceManager.GetString(ResourceStringTable.ReadString(12823), resourceCulture);

        public static string CAUSE_140 => ResourceManager.GetString(ResourceStringTable.ReadString(12840), resourceCulture);

        public static string CAUSE_141 => ResourceManager.GetString(ResourceStringTable.ReadString(12859), resourceCulture);

        public static string CAUSE_142 => ResourceManager.GetString(ResourceStringTable.ReadString(12878), resourceCulture);

        public static string CAUSE_143 => ResourceManager.GetString(ResourceStringTable.ReadString(12897), resourceCulture);

        public static string CAUSE_144 => ResourceManager.GetString(ResourceStringTable.ReadString(12916), resourceCulture);

        public static string CAUSE_145 => ResourceManager.GetString(ResourceStringTable.ReadString(12935), resourceCulture);

        public static string CAUSE_146 => ResourceManager.GetString(ResourceStringTable.ReadString(12954), resourceCulture);

        public static string CAUSE_147 => ResourceManager.GetString(ResourceStringTable.ReadString(12973), resourceCulture);

        public static string CAUSE_148 => ResourceManager.GetString(ResourceStringTable.ReadString(12992), resourceCulture);

        public static string CAUSE_149 => ResourceManager.GetString(ResourceStringTable.ReadString(13011), resourceCulture);

        /// <summary>
        /// CAUSE_149 at 13011 is followed by CAUSE_15 at 13030. CAUSE_150 then takes 13047, keeping
        /// the 19 then 17 pattern.
        /// </summary>
        public static string CAUSE_15 => ResourceManager.GetString(ResourceStringTable.ReadString(13030), resourceCulture);

        public static string CAUSE_150 => ResourceManager.GetString(ResourceStringTable.ReadString(13047), resourceCulture);

        public static string CAUSE_151 => ResourceManager.GetString(ResourceStringTable.ReadString(13066), resourceCulture);

        public static string CAUSE_152 => ResourceManager.GetString(ResourceStringTable.ReadString(13085), resourceCulture);

        public static string CAUSE_153 => ResourceManager.GetString(ResourceStringTable.ReadString(13104), resourceCulture);

        public static string CAUSE_154 => ResourceManager.GetString(ResourceStringTable.ReadString(13123), resourceCulture);

        public static string CAUSE_155 => ResourceManager.GetString(ResourceStringTable.ReadString(13142), resourceCulture);

        public static string CAUSE_156 => ResourceManager.GetString(ResourceStringTable.ReadString(13161), resourceCulture);

        public static string CAUSE_157 => ResourceManager.GetString(ResourceStringTable.ReadString(13180), resourceCulture);

        public static string CAUSE_158 => ResourceManager.GetString(ResourceStringTable.ReadString(13199), resourceCulture);

        public static string CAUSE_159 => ResourceManager.GetString(ResourceStringTable.ReadString(13218), resourceCulture);

        /// <summary>
        /// The two-digit entries do not sit together. Each one, such as CAUSE_16 here, appears
        /// between the last of one hundred-and-tens run and the first of the next.
        /// </summary>
        public static string CAUSE_16 => ResourceManager.GetString(ResourceStringTable.ReadString(13237), resourceCulture);

        public static string CAUSE_160 => ResourceManager.GetString(ResourceStringTable.ReadString(13254), resourceCulture);

        public static string CAUSE_161 => ResourceManager.GetString(ResourceStringTable.ReadString(13273), resourceCulture);

        public static string CAUSE_162 => ResourceManager.GetString(ResourceStringTable.ReadString(13292), resourceCulture);

        public static string CAUSE_163 => ResourceManager.GetString(ResourceStringTable.ReadString(13311), resourceCulture);

        public static string CAUSE_164 => ResourceManager.GetString(ResourceStringTable.ReadString(13330), resourceCulture);

        public static string CAUSE_165 => ResourceManager.GetString(ResourceStringTable.ReadString(13349), resourceCulture);

        public static string CAUSE_166 => ResourceManager.GetString(ResourceStringTable.ReadString(13368), resourceCulture);

        public static string CAUSE_167 => ResourceManager.GetString(ResourceStringTable.ReadString(13387), resourceCulture);

        public static string CAUSE_168 => ResourceManager.GetString(ResourceStringTable.ReadString(13406), resourceCulture);

        public static string CAUSE_169 => ResourceManager.GetString(ResourceStringTable.ReadString(13425), resourceCulture);

        /// <summary>
        /// CAUSE_17 at 13444 is 19 above CAUSE_169 at 13425, and 17 below CAUSE_170 at 13461.
        /// </summary>
        public static string CAUSE_17 => ResourceManager.GetString(ResourceStringTable.ReadString(13444), resourceCulture);

        public static string CAUSE_170 => ResourceManager.GetString(ResourceStringTable.ReadString(13461), resourceCulture);

        public static string CAUSE_171 => ResourceManager.GetString(ResourceStringTable.ReadString(13480), resourceCulture);

        public static string CAUSE_172 => ResourceManager.GetString(ResourceStringTable.ReadString(13499), resourceCulture);

        public static string CAUSE_173 => ResourceManager.GetString(ResourceStringTable.ReadString(13518), resourceCulture);

        public static string CAUSE_174 => ResourceManager.GetString(ResourceStringTable.ReadString(13537), resourceCulture);

        public static string CAUSE_175 => ResourceManager.GetString(ResourceStringTable.ReadString(13556), resourceCulture);

        public static string CAUSE_176 => ResourceManager.GetString(ResourceStringTable.ReadString(13575), resourceCulture);

        public static string CAUSE_177 => ResourceManager.GetString(ResourceStringTable.ReadString(13594), resourceCulture);

        public static string CAUSE_178 => ResourceManager.GetString(ResourceStringTable.ReadString(13613), resourceCulture);

        public static string CAUSE_179 => ResourceManager.GetString(ResourceStringTable.ReadString(13632), resourceCulture);

        /// <summary>
        /// CAUSE_18 takes 13651 after CAUSE_179 at 13632. A property inserted in this region would
        /// need an argument that fits this rising sequence.
        /// </summary>
        public static string CAUSE_18 => ResourceManager.GetString(ResourceStringTable.ReadString(13651), resourceCulture);

        public static string CAUSE_180 => ResourceManager.GetString(ResourceStringTable.ReadString(13668), resourceCulture);

        public static string CAUSE_181 => ResourceManager.GetString(ResourceStringTable.ReadString(13687), resourceCulture);

        public static string CAUSE_182 => ResourceManager.GetString(ResourceStringTable.ReadString(13706), resourceCulture);

        public static string CAUSE_183 => ResourceManager.GetString(ResourceStringTable.ReadString(13725), resourceCulture);

        public static string CAUSE_184 => ResourceManager.GetString(ResourceStringTable.ReadString(13744), resourceCulture);

        public static string CAUSE_185 => ResourceManager.GetString(ResourceStringTable.ReadString(13763), resourceCulture);

        public static string CAUSE_186 => ResourceManager.GetString(ResourceStringTable.ReadString(13782), resourceCulture);

        public static string CAUSE_187 => ResourceManager.GetString(ResourceStringTable.ReadString(13801), resourceCulture);

        public static string CAUSE_188 => ResourceManager.GetString(ResourceStringTable.ReadString(13820), resourceCulture);

        public static string CAUSE_189 => ResourceManager.GetString(ResourceStringTable.ReadString(13839), resourceCulture);

        /// <summary>
        /// CAUSE_19 at 13858 precedes the last hundreds run. That run ends at CAUSE_199 with 14046.
        /// </summary>
        public static string CAUSE_19 => ResourceManager.GetString(ResourceStringTable.ReadString(13858), resourceCulture);

        public static string CAUSE_190 => ResourceManager.GetString(ResourceStringTable.ReadString(13875), resourceCulture);

        public static string CAUSE_191 => ResourceManager.GetString(ResourceStringTable.ReadString(13894), resourceCulture);

        public static string CAUSE_192 => ResourceManager.GetString(ResourceStringTable.ReadString(13913), resourceCulture);

        public static string CAUSE_193 => ResourceManager.GetString(ResourceStringTable.ReadString(13932), resourceCulture);

        public static string CAUSE_194 => ResourceManager.GetString(ResourceStringTable.ReadString(13951), resourceCulture);

        public static string CAUSE_195 => ResourceManager.GetString(ResourceStringTable.ReadString(13970), resourceCulture);

        public static string CAUSE_196 => ResourceManager.GetString(ResourceStringTable.ReadString(13989), resourceCulture);

        public static string CAUSE_197 => ResourceManager.GetString(ResourceStringTable.ReadString(14008), resourceCulture);

        public static string CAUSE_198 => ResourceManager.GetString(ResourceStringTable.ReadString(14027), resourceCulture);

        public static string CAUSE_199 => ResourceManager.GetString(ResourceStringTable.ReadString(14046), resourceCulture);

        /// <summary>
        /// CAUSE_2 is the only single-digit cause and sorts after CAUSE_199 because ordinal
        /// comparison looks at the character after the underscore first. Its argument 14065 is 19
        /// above 14046. The next gap, to 14080 for CAUSE_20, is 15, the smallest in the file,
        /// following the shortest name.
        /// </summary>
        public static string CAUSE_2 => ResourceManager.GetString(ResourceStringTable.ReadString(14065), resourceCulture);

        /// <summary>
        /// CAUSE_20 comes after CAUSE_2 and before CAUSE_200. The gap to CAUSE_200 at 14097 is the
        /// usual 17 after a two-digit name.
        /// </summary>
        public static string CAUSE_20 => ResourceManager.GetString(ResourceStringTable.ReadString(14080), resourceCulture);

        /// <summary>
        /// The 20x run continues with steps of 19 from 14097 for CAUSE_200 up to 14268 for
        /// CAUSE_209.
        /// </summary>
        public static string CAUSE_200 => ResourceManager.GetString(ResourceStringTable.ReadString(14097), resourceCulture);

        public static string CAUSE_201 => ResourceManager.GetString(ResourceStringTable.ReadString(14116), resourceCulture);

        public static string CAUSE_202 => ResourceManager.GetString(ResourceStringTable.ReadString(14135), resourceCulture);

        public static string CAUSE_203 => ResourceManager.GetString(ResourceStringTable.ReadString(14154), resourceCulture);

        public static string CAUSE_204 => ResourceManager.GetString(ResourceStringTable.ReadString(14173), resourceCulture);

        public static string CAUSE_205 => ResourceManager.GetString(ResourceStringTable.ReadString(14192), resourceCulture);

        public static string CAUSE_206 => ResourceManager.GetString(ResourceStringTable.ReadString(14211), resourceCulture);

        public static string CAUSE_207 => ResourceManager.GetString(ResourceStringTable.ReadString(14230), resourceCulture);

        public static string CAUSE_208 => ResourceManager.GetString(ResourceStringTable.ReadString(14249), resourceCulture);

        public static string CAUSE_209 => ResourceManager.GetString(ResourceStringTable.ReadString(14268), resourceCulture);

        /// <summary>
        /// CAUSE_21 at 14287 splits the 20x and 21x runs. The 21x run here holds only four entries,
        /// CAUSE_210 to CAUSE_213.
        /// </summary>
        public static string CAUSE_21 => ResourceManager.GetString(ResourceStringTable.ReadString(14287), resourceCulture);

        public static string CAUSE_210 => ResourceManager.GetString(ResourceStringTable.ReadString(14304), resourceCulture);

        public static string CAUSE_211 => ResourceManager.GetString(ResourceStringTable.ReadString(14323), resourceCulture);

        public static string CAUSE_212 => ResourceManager.GetString(ResourceStringTable.ReadString(14342), resourceCulture);

        /// <summary>
        /// CAUSE_213 at 14361 is the highest-numbered cause in this file. After it, only two-digit
        /// names remain, so every later gap is 17.
        /// </summary>
        public static string CAUSE_213 => ResourceManager.GetString(ResourceStringTable.ReadString(14361), resourceCulture);

        /// <summary>
        /// From here on the two-digit causes run consecutively, because no three-digit names such
        /// as CAUSE_220 appear between them. The arguments are 14380, 14397, 14414 and so on, each
        /// 17 apart.
        /// </summary>
        public static string CAUSE_22 => ResourceManager.GetString(ResourceStringTable.ReadString(14380), resourceCulture);

        public static string CAUSE_23 => ResourceManager.GetString(ResourceStringTable.ReadString(14397), resourceCulture);

        public static string CAUSE_24 => ResourceManager.GetString(ResourceStringTable.ReadString(14414), resourceCulture);

        /// <summary>
        /// CAUSE_25 reads position 14431, 17 above CAUSE_24 at 14414 and 17 below CAUSE_26 at
        /// 14448.
        /// </summary>
        public static string CAUSE_25 => ResourceManager.GetString(ResourceStringTable.ReadString(14431), resourceCulture);

        public static string CAUSE_26 => ResourceManager.GetString(ResourceStringTable.ReadString(14448), resourceCulture);

        public static string CAUSE_27 => ResourceManager.GetString(ResourceStringTable.ReadString(14465), resourceCulture);

        /// <summary>
        /// CAUSE_28 is last in ordinal order and has the largest argument, 14482. A name sorting
        /// after it would continue the sequence above that value.
        /// </summary>
        public static string CAUSE_28 => ResourceManager.GetString(ResourceStringTable.ReadString(14482), resourceCulture);
    }
}
