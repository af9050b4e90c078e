/*
 * Builds plane-area questions about squares, rectangles and composite rectangles. get平面の求積の問題群
 * maps the current problem condition to a set of area units and a set of shape conditions, passes
 * them to an enumerator, and adds up to i作成する問題数 distinct, optionally filtered, questions to
 * mListQuestions. Get図形平面の求積の基本問題Enumerator is a lazy iterator: it repeatedly draws a unit and a
 * shape condition, builds random rectangle geometry, and yields a question with its precomputed
 * answer, rejecting draws that fail size checks. It runs only while AddRange enumerates it, so
 * Take limits its work and its 10000-pass cap bounds it. Both methods draw from the shared _random
 * field.
 */
namespace BrabeZa
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using 単位系;

    partial class Generator量と測定 : IGenerator問題作成<ABQuestion問題>
    {
        /// <summary>
        /// Returns nothing; its result is the questions appended to mListQuestions. Conditions N411
        /// to N423 use the square and rectangle enumerator in this class, and N511 onward use
        /// Get図形平面の求積の問題Enumerator.
        /// </summary>
        private void get平面の求積の問題群() {

            IEnumerable<ABQuestion図形問題> _IE問題候補 = null;
            m演算タイプ = EN演算タイプ.EN図形平面の求積;
            // Each case picks the unit set and the shape conditions to mix. For the composite
            // shapes (N421 to N423) the unit set only affects the back-to-back repeat check,
            // because those enumerator cases build their answers in a fixed unit, whatever unit
            // was drawn.
            switch (mEN量と測定の問題の条件)
            {
                case EN量と測定の問題の条件.練習N411N正方形の面積マス目付きNcm2とm2:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.正方形の面積を求めるマス付 });
                    break;
                case EN量と測定の問題の条件.練習N412N長方形の面積マス目付きNcm2とm2:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.長方形の面積を求めるマス付 });
                    break;
                case EN量と測定の問題の条件.基本N413N四角形の面積Ncm2とm2:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.正方形の面積を求める, EN図形の問題の条件.長方形の面積を求める });
                    break;
                case EN量と測定の問題の条件.基本N414N四角形の面積Naとhaとkm2:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEアールとヘクタールとキロ平方, new EN図形の問題の条件[] { EN図形の問題の条件.正方形の面積を求める, EN図形の問題の条件.長方形の面積を求める });
                    break;
                case EN量と測定の問題の条件.まとめN415N四角形の面積のまとめ:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IE面積, new EN図形の問題の条件[] { EN図形の問題の条件.正方形の面積を求める, EN図形の問題の条件.長方形の面積を求める });
                    break;
                case EN量と測定の問題の条件.基本N416N四角形の面積から辺の長さを求める:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.長方形の縦の長さを求める, EN図形の問題の条件.長方形の横の長さを求める });
                    break;
                case EN量と測定の問題の条件.まとめN417N四角形の面積と辺の長さの関係のまとめ:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.正方形の面積を求める, EN図形の問題の条件.長方形の面積を求める, EN図形の問題の条件.長方形の縦の長さを求める, EN図形の問題の条件.長方形の横の長さを求める });
                    break;
                case EN量と測定の問題の条件.徹底N421Nいろいろな形の面積Ncm2:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方, new EN図形の問題の条件[] { EN図形の問題の条件.四角形の面積角がかける左上
                        , EN図形の問題の条件.四角形の面積角がかける右上, EN図形の問題の条件.四角形の面積角がかける左下, EN図形の問題の条件.四角形の面積角がかける右下
                        , EN図形の問題の条件.四角形の面積くり抜き, EN図形の問題の条件.四角形の面積縁取り });
                    break;
                case EN量と測定の問題の条件.徹底N422Nいろいろな形の面積Nm2:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方, new EN図形の問題の条件[] { EN図形の問題の条件.四角形の面積凸型
                        , EN図形の問題の条件.四角形の面積凹型右下がり, EN図形の問題の条件.四角形の面積道路縦, EN図形の問題の条件.四角形の面積Ｌ字路
                        , EN図形の問題の条件.四角形の面積Ｔ字路, EN図形の問題の条件.四角形の面積十字路 });
                    break;
                case EN量と測定の問題の条件.まとめN423Nいろいろな形の面積のまとめ:
                    _IE問題候補 = Get図形平面の求積の基本問題Enumerator(Assist.IEセンチ平方, new EN図形の問題の条件[] { EN図形の問題の条件.四角形の面積角がかける左上
                        , EN図形の問題の条件.四角形の面積角がかける右上, EN図形の問題の条件.四角形の面積角がかける左下, EN図形の問題の条件.四角形の面積角がかける右下
                        , EN図形の問題の条件.四角形の面積くり抜き, EN図形の問題の条件.四角形の面積縁取り
                        , EN図形の問題の条件.四角形の面積凸型, EN図形の問題の条件.四角形の面積凹型右下がり, EN図形の問題の条件.四角形の面積道路縦, EN図形の問題の条件.四角形の面積Ｌ字路
                        , EN図形の問題の条件.四角形の面積Ｔ字路, EN図形の問題の条件.四角形の面積十字路 });
                    break;
                case EN量と測定の問題の条件.基本N511N三角形の面積:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.三角形の面積を求める });
                    break;
                case EN量と測定の問題の条件.練習N512N平行四辺形の面積:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.平行四辺形の面積を求める });
                    break;
                case EN量と測定の問題の条件.練習N513Nひし形の面積:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.ひし形の面積を求める });
                    break;
                case EN量と測定の問題の条件.基本N514N四角形の面積:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.変形ひし形の面積を求める });
                    break;
                case EN量と測定の問題の条件.練習N515N台形の面積:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.台形の面積を求める });
                    break;
                case EN量と測定の問題の条件.基本N516N四角形の面積N四種類の四角形:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.平行四辺形の面積を求める
                        , EN図形の問題の条件.ひし形の面積を求める, EN図形の問題の条件.変形ひし形の面積を求める, EN図形の問題の条件.台形の面積を求める });
                    break;
                case EN量と測定の問題の条件.まとめN517N図形の面積のまとめN三角形と四角形:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.三角形の面積を求める, EN図形の問題の条件.平行四辺形の面積を求める
                        , EN図形の問題の条件.ひし形の面積を求める, EN図形の問題の条件.変形ひし形の面積を求める, EN図形の問題の条件.台形の面積を求める });
                    break;
                case EN量と測定の問題の条件.基本N518N図形の面積から辺の長さを求める:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.三角形の高さを求める, EN図形の問題の条件.三角形の底辺を求める
                        , EN図形の問題の条件.平行四辺形の高さを求める, EN図形の問題の条件.平行四辺形の底辺を求める, EN図形の問題の条件.ひし形の対角線横を求める, EN図形の問題の条件.ひし形の対角線縦を求める });
                    break;
                case EN量と測定の問題の条件.まとめN519N図形の面積と辺の長さの関係のまとめ:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.三角形の面積を求める, EN図形の問題の条件.平行四辺形の面積を求める
                        , EN図形の問題の条件.ひし形の面積を求める, EN図形の問題の条件.変形ひし形の面積を求める, EN図形の問題の条件.三角形の高さを求める, EN図形の問題の条件.三角形の底辺を求める
                        , EN図形の問題の条件.平行四辺形の高さを求める, EN図形の問題の条件.平行四辺形の底辺を求める, EN図形の問題の条件.ひし形の対角線横を求める, EN図形の問題の条件.ひし形の対角線縦を求める
                        , EN図形の問題の条件.変形ひし形の対角線横を求める, EN図形の問題の条件.変形ひし形の対角線縦を求める });
                    break;
                case EN量と測定の問題の条件.徹底N520N図形の面積と辺の長さの関係N台形を含む:
                    _IE問題候補 = Get図形平面の求積の問題Enumerator(Assist.IEセンチ平方とメーター平方, new EN図形の問題の条件[] { EN図形の問題の条件.三角形の面積を求める, EN図形の問題の条件.平行四辺形の面積を求める
                        , EN図形の問題の条件.ひし形の面積を求める, EN図形の問題の条件.変形ひし形の面積を求める, EN図形の問題の条件.台形の面積を求める
                        , EN図形の問題の条件.三角形の高さを求める, EN図形の問題の条件.三角形の底辺を求める, EN図形の問題の条件.平行四辺形の高さを求める, EN図形の問題の条件.平行四辺形の底辺を求める
                        , EN図形の問題の条件.ひし形の対角線横を求める, EN図形の問題の条件.ひし形の対角線縦を求める, EN図形の問題の条件.変形ひし形の対角線横を求める, EN図形の問題の条件.変形ひし形の対角線縦を求める
                        , EN図形の問題の条件.台形の高さを求める, EN図形の問題の条件.台形の上底を求める, EN図形の問題の条件.台形の上底を求める });
                    break;

            }

            var _max = i作成する問題数;

            // CancSelect adds a per-question filter. In both branches Distinct drops questions
            // that compare equal, and Take stops the lazy enumerator once _max have been
            // collected. If the enumerator reaches its pass cap first, fewer than _max questions
            // are added.
            if (mQuestionSelector.CancSelect)
            {
                mListQuestions.AddRange((from _q in _IE問題候補 where mQuestionSelector.filteringQuestion(_q) select _q).Distinct().Take(_max));
            }
            else
            {
                mListQuestions.AddRange((from _q in _IE問題候補 select _q).Distinct().Take(_max));
            }
        }

        /// <summary>
        /// pIE単位 lists the units a square or rectangle may be set in, and pIE図形の問題の条件 lists the
        /// shape conditions to mix. Each loop pass draws one of each. A pass either yields one
        /// question or ends without one, through continue or through a case that builds nothing,
        /// and every pass counts toward the cap.
        /// </summary>
        private IEnumerable<ABQuestion図形問題> Get図形平面の求積の基本問題Enumerator(IEnumerable<EN単位名> pIE単位, IEnumerable<EN図形の問題の条件> pIE図形の問題の条件)
        {
            // Copied to a list so that units can be picked by index.
            List<EN単位名> _IE出題図形の単位群 = pIE単位.ToList();
            EN単位名 _currentEN単位 = EN単位名.None;
            int _単位Count = _IE出題図形の単位群.Count;

            // Conditions come from a RandomTable filled from the given list, while units are
            // picked by index with _random. The condition count is kept separately for the repeat
            // check.
            RandomTable<EN図形の問題の条件> _IE図形の問題の条件群 = new RandomTable<EN図形の問題の条件>();
            _IE図形の問題の条件群.AddRandomBase(pIE図形の問題の条件);
            int _i問題の条件Count = pIE図形の問題の条件.Count();

            EN図形の問題の条件 _currentEN図形の問題の条件 = EN図形の問題の条件.三角形の面積を求める;

            int _rndWidth = 0;

            // The pair last accepted by the repeat check; a new draw equal to it is skipped.
            EN単位名 _lastEN単位 = EN単位名.None;
            EN図形の問題の条件 _lastEN図形の問題の条件 = EN図形の問題の条件.三角形の面積を求める;

            // Caps the loop at 10000 passes, rejected ones included, so the iterator ends even
            // when most draws fail their checks or few distinct questions exist.
            const int _max = 10000;
            var _count = 0;

            while (_count++ < _max)
            {
                // The index is 0..count-1, because Next excludes its upper bound.
                _currentEN単位 = _IE出題図形の単位群[_random.Next(0, _単位Count)];
                _currentEN図形の問題の条件 = _IE図形の問題の条件群.Next();

                // The repeat check runs only when more than one unit or more than one condition is
                // available; with a single pair every draw would repeat. The stored pair is
                // updated before the shape checks below, so a draw later rejected for its size
                // still becomes the last pair.
                if (_単位Count > 1 || _i問題の条件Count > 1)
                {
                    if (_currentEN単位 == _lastEN単位 && _currentEN図形の問題の条件 == _lastEN図形の問題の条件)
                    {
                        continue;
                    }
                    else
                    {
                        _lastEN単位 = _currentEN単位;
                        _lastEN図形の問題の条件 = _currentEN図形の問題の条件;
                    }
                }

                // A condition with no case here, such as the triangle ones, yields nothing and the
                // loop moves on. continue inside this switch restarts the while loop; break only
                // leaves the switch, and the loop then goes on.
                switch (_currentEN図形の問題の条件)
                {
                    #region ---四角形の面積

                    case EN図形の問題の条件.四角形の面積角がかける左上:
                    case EN図形の問題の条件.四角形の面積角がかける右上:
                    case EN図形の問題の条件.四角形の面積角がかける左下:
                    case EN図形の問題の条件.四角形の面積角がかける右下:

                        // Base sides are 7..20. Each side of the clipped corner is 3..side-3, so
                        // the corner is always strictly smaller than the base.
                        Rectangle _rctBase = new Rectangle(0, 0, _random.Next(7, 21), _random.Next(7, 21));
                        Rectangle _rctClipA = new Rectangle(0, 0, _random.Next(3, _rctBase.Width - 2), _random.Next(3, _rctBase.Height - 2));

                        // The /10 tests always pass here, because base/10 is at most 2 and the
                        // clip is at least 3. The *5 tests require the clip to be at least a fifth
                        // of the base: a base side of 20 rejects a clip of 3 (15 < 20) and accepts
                        // 4.
                        if (_rctClipA.Width >= _rctBase.Width / 10 && _rctClipA.Height >= _rctBase.Height / 10
                            && _rctClipA.Width * 5 >= _rctBase.Width && _rctClipA.Height * 5 >= _rctBase.Height)
                        {
                            // The clip starts in the top-left corner. The other variants move it
                            // so its far edge meets the base edge: base width 12 and clip width 5
                            // give X = 7.
                            switch (_currentEN図形の問題の条件)
                            {
                                case EN図形の問題の条件.四角形の面積角がかける右上:
                                    _rctClipA.X = _rctBase.Width - _rctClipA.Width;
                                    break;
                                case EN図形の問題の条件.四角形の面積角がかける左下:
                                    _rctClipA.Y = _rctBase.Height - _rctClipA.Height;
                                    break;
                                case EN図形の問題の条件.四角形の面積角がかける右下:
                                    _rctClipA.X = _rctBase.Width - _rctClipA.Width;
                                    _rctClipA.Y = _rctBase.Height - _rctClipA.Height;
                                    break;
                                default:
                                    break;
                            }
                            // The answer is the base area minus the clipped corner, in square
                            // centimetres.
                            yield return new Question四角形の面積の合成(_rctBase, _rctClipA
                                ,new Centi平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA)), _currentEN図形の問題の条件);
                        }
                        else
                        {
                            continue;
                        }
                        break;

                    case EN図形の問題の条件.四角形の面積くり抜き:

                        // Base sides are 8..20 and hole sides are 3..side-5.
                        _rctBase = new Rectangle(0, 0, _random.Next(8, 21), _random.Next(8, 21));
                        _rctClipA = new Rectangle(0, 0, _random.Next(3, _rctBase.Width - 4), _random.Next(3, _rctBase.Height - 4));
                        if (_rctBase.Width - _rctClipA.Width > 4)
                        {
                            // X is 2 plus a draw below gap-3, which keeps at least two units of
                            // base on each side of the hole. Base 10 with hole 3 gives a gap of 7
                            // and X in 2..5, so the hole's right edge is at most 8.
                            _rctClipA.X = _random.Next(0, (_rctBase.Width - _rctClipA.Width) - 3) + 2;
                        }
                        else
                        {
                            _rctClipA.X = 2;
                        }
                        if (_rctBase.Height - _rctClipA.Height > 4)
                        {
                            _rctClipA.Y = _random.Next(0, (_rctBase.Height - _rctClipA.Height) - 3) + 2;
                        }
                        else
                        {
                            _rctClipA.Y = 2;
                        }

                        // Same size rule as the corner case: each hole side must be at least a
                        // fifth of the matching base side.
                        if (_rctClipA.Width >= _rctBase.Width / 10 && _rctClipA.Height >= _rctBase.Height / 10
                            && _rctClipA.Width * 5 >= _rctBase.Width && _rctClipA.Height * 5 >= _rctBase.Height)
                        {
                            yield return new Question四角形の面積の合成(_rctBase, _rctClipA
                                , new Centi平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA)), _currentEN図形の問題の条件);
                        }
                        else
                        {
                            continue;
                        }
                        break;

                    case EN図形の問題の条件.四角形の面積縁取り:

                        // _rndWidth is the frame thickness, 2..4. The inner size is drawn first
                        // (8..13), and the base is that plus twice the thickness, so the inset
                        // inner rectangle fits exactly: thickness 3 and inner 10 give a base side
                        // of 16. This case has no check and always yields.
                        _rndWidth = _random.Next(2, 5);

                        _rctBase = new Rectangle(0, 0, _random.Next(8, 14) + _rndWidth * 2, _random.Next(8, 14) + _rndWidth * 2);
                        _rctClipA = new Rectangle(_rndWidth, _rndWidth, _rctBase.Width - _rndWidth * 2, _rctBase.Height - _rndWidth * 2);

                        // The answer is the frame: base area minus inner area.
                        yield return new Question四角形の面積の合成(_rctBase, _rctClipA
                            , new Centi平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA)), _currentEN図形の問題の条件);
                        break;

                    case EN図形の問題の条件.四角形の面積凹型右下がり:
                        // Notch shape. The base is 12..19 wide and 8..20 high. The notch width is
                        // 40 to 60 percent of the base width, drawn from 4W..6W-1 and divided by
                        // 10: W = 15 gives 60..89 / 10, which is 6..8.
                        _rctBase = new Rectangle(0, 0, _random.Next(12, 20), _random.Next(8, 21));
                        _rndWidth = _random.Next(_rctBase.Width * 4, _rctBase.Width * 6) / 10;
                        // clipA is the notch cut from the top edge. Its X is 40 to 80 percent of
                        // the leftover width: W = 15 and notch 7 leave 8, so X = Next(16, 32) / 5,
                        // which is 3..6. Its depth is at least 4 and below 70 percent of the base
                        // height.
                        _rctClipA = new Rectangle(
                            _random.Next((_rctBase.Width - _rndWidth) * 2, (_rctBase.Width - _rndWidth) * 4) / 5
                            , 0, _rndWidth, _random.Next(4, _rctBase.Height * 7 / 10));
                        // clipB lowers the top edge to the right of the notch, from clipA's right
                        // edge to the base's right edge. Its height is no more than half the notch
                        // depth.
                        Rectangle _rctClipB = new Rectangle(_rctClipA.Right, 0, _rctBase.Right - _rctClipA.Right, _random.Next(2, _rctClipA.Height / 2));

                        // Only bases at least as tall as they are wide are kept. Because the width
                        // is at least 12, heights of 8..11 are always rejected.
                        if (_rctBase.Height >= _rctBase.Width)
                        {
                            // The answer is in square metres: the base minus both cut-outs, which
                            // do not overlap because clipB starts at clipA.Right.
                            yield return new Question四角形の面積の合成(_rctBase, _rctClipA, _rctClipB
                                , new Meter平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA) - Assist.Get面積(_rctClipB)), _currentEN図形の問題の条件);
                        }
                        else
                        {
                            continue;
                        }
                        break;

                    case EN図形の問題の条件.四角形の面積凸型:

                        // Raised shape. The column width is drawn the same way as the notch width.
                        // clipA removes the top-left corner, and clipB removes the top-right
                        // corner starting at clipA's width plus the column width, so a full-height
                        // column of _rndWidth stays between them. This case has no check and
                        // always yields.
                        _rctBase = new Rectangle(0, 0, _random.Next(12, 20), _random.Next(8, 21));
                        _rndWidth = _random.Next(_rctBase.Width * 4, _rctBase.Width * 6) / 10;
                        _rctClipA = new Rectangle(0, 0, _random.Next((_rctBase.Width - _rndWidth) * 2, (_rctBase.Width - _rndWidth) * 4) / 5
                            , _random.Next(2, _rctBase.Height * 2 / 3));
                        _rctClipB = new Rectangle(_rctBase.Left + _rctClipA.Width + _rndWidth, 0
                            , _rctBase.Width - _rctClipA.Width - _rndWidth, _random.Next(2, _rctBase.Height * 2 / 3));

                        yield return new Question四角形の面積の合成(_rctBase, _rctClipA, _rctClipB
                            , new Meter平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA) - Assist.Get面積(_rctClipB)), _currentEN図形の問題の条件);

                        break;

                    case EN図形の問題の条件.四角形の面積道路縦:

                        // Road cases: _rndWidth is the road width, 2..5, and each base side is
                        // 8..13 plus twice that width.
                        _rndWidth = _random.Next(2, 6);

                        _rctBase = new Rectangle(0, 0, _random.Next(8, 14) + _rndWidth * 2, _random.Next(8, 14) + _rndWidth * 2);
                        // A full-height vertical road. Its X is drawn from w..W-2w, so at least w
                        // of land stays on each side: w = 3 and W = 17 give X in 3..11, and the
                        // road ends by 14.
                        _rctClipA = new Rectangle(_random.Next(_rndWidth, _rctBase.Width - _rndWidth * 2 + 1), 0, _rndWidth, _rctBase.Height);

                        // Each base side must be between 4 and 7 road widths. With w = 2 the sides
                        // are 12..17, and 15..17 exceed 14 and are rejected. With w = 5 the sides
                        // are 18..23, and 18 and 19 fall below 20 and are rejected.
                        if (_rctBase.Width >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Width
                            && _rctBase.Height >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Height)
                        {
                            yield return new Question四角形の面積の合成(_rctBase, _rctClipA
                                , new Meter平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA)), _currentEN図形の問題の条件);
                        }
                        else
                        {
                            continue;
                        }
                        break;

                    case EN図形の問題の条件.四角形の面積Ｌ字路:
                        _rndWidth = _random.Next(2, 6);

                        _rctBase = new Rectangle(0, 0, _random.Next(8, 14) + _rndWidth * 2, _random.Next(8, 14) + _rndWidth * 2);
                        _rctClipA = new Rectangle(_random.Next(_rndWidth, _rctBase.Width - _rndWidth * 2 + 1), 0, _rndWidth, _rctBase.Height);
                        // The bottom arm runs from the vertical road's right edge to the base's
                        // right edge, so the strips meet without overlapping and both areas can be
                        // subtracted.
                        _rctClipB = new Rectangle(_rctClipA.Right, _rctBase.Bottom - _rndWidth, _rctBase.Right - _rctClipA.Right, _rndWidth);

                        if (_rctBase.Width >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Width
                            && _rctBase.Height >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Height)
                        {
                            yield return new Question四角形の面積の合成(_rctBase, _rctClipA, _rctClipB
                                , new Meter平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA) - Assist.Get面積(_rctClipB)), _currentEN図形の問題の条件);
                        }
                        else
                        {
                            continue;
                        }
                        break;

                    case EN図形の問題の条件.四角形の面積Ｔ字路:
                        _rndWidth = _random.Next(2, 6);

                        // The height is an even number plus the road width, so H - w is even and
                        // splits exactly into the land above and below the bar: w = 3 and a draw
                        // of 5 give H = 13.
                        _rctBase = new Rectangle(0, 0, _random.Next(8, 14) + _rndWidth * 2, _random.Next(3, 11) * 2 + _rndWidth);
                        // A full-width bar centred vertically at Y = (H - w) / 2, which is 5 in
                        // that example.
                        _rctClipA = new Rectangle(0, (_rctBase.Height - _rndWidth) / 2, _rctBase.Width, _rndWidth);
                        // The stem starts at the bar's bottom (8) with height (H - w) / 2 (5), so
                        // it reaches the base's bottom edge at 13. Its X is w..W-2w-2.
                        _rctClipB = new Rectangle(_random.Next(_rndWidth, _rctBase.Width - _rndWidth * 2 - 1), _rctClipA.Bottom, _rndWidth, (_rctBase.Height - _rndWidth) / 2);

                        if (_rctBase.Width >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Width
                            && _rctBase.Height >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Height)
                        {
                            yield return new Question四角形の面積の合成(_rctBase, _rctClipA, _rctClipB
                                , new Meter平方(Assist.Get面積(_rctBase) - Assist.Get面積(_rctClipA) - Assist.Get面積(_rctClipB)), _currentEN図形の問題の条件);
                        }
                        else
                        {
                            continue;
                        }
                        break;

                    case EN図形の問題の条件.四角形の面積十字路:
                        _rndWidth = _random.Next(2, 6);

                        _rctBase = new Rectangle(0, 0, _random.Next(8, 14) + _rndWidth * 2, _random.Next(8, 14) + _rndWidth * 2);
                        _rctClipA = new Rectangle(_random.Next(_rndWidth, _rctBase.Width - _rndWidth * 2 + 1), 0, _rndWidth, _rctBase.Height);
                        _rctClipB = new Rectangle(0, _random.Next(_rndWidth, _rctBase.Height - _rndWidth * 2 + 1), _rctBase.Width, _rndWidth);

                        if (_rctBase.Width >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Width
                            && _rctBase.Height >= _rndWidth * 4 && _rndWidth * 7 >= _rctBase.Height)
                        {
                            // The two full-length roads cross and share a w by w square, so
                            // subtracting both areas would remove that square twice. The answer
                            // instead multiplies the remaining land sizes: W = 16, H = 14 and w =
                            // 3 give 13 × 11 = 143.
                            yield return new Question四角形の面積の合成(_rctBase, _rctClipA, _rctClipB
                                , new Meter平方((_rctBase.Width - _rctClipA.Width) * (_rctBase.Height - _rctClipB.Height)), _currentEN図形の問題の条件);
                        }
                        else
                        {
                            continue;
                        }

                        break;

                    #endregion
                    #region ---正方形の面積

                    // Square on a grid: the side is 2..9 in centimetres or metres. Any other unit
                    // falls to default and yields nothing, spending the pass.
                    case EN図形の問題の条件.正方形の面積を求めるマス付:
                        switch (_currentEN単位)
                        {
                            case EN単位名.Centi平方:
                                CentiMeter _cm幅 = new CentiMeter(_random.Next(2, 10));
                                yield return new Question正方形(_cm幅, 単位系.公式.Get正方形の面積(_cm幅), _currentEN図形の問題の条件);
                                break;
                            case EN単位名.Meter平方:
                                Meter _m幅 = new Meter(_random.Next(2, 10));
                                yield return new Question正方形(_m幅, 単位系.公式.Get正方形の面積(_m幅), _currentEN図形の問題の条件);

                                break;
                            default:
                                break;
                        }

                        break;

                    // The same question type serves finding the area and finding the side; the
                    // condition passed in tells them apart. The side is 2..15 for cm, m and km,
                    // and a unit without a case yields nothing.
                    case EN図形の問題の条件.正方形の面積を求める:
                    case EN図形の問題の条件.正方形の辺の長さを求める:
                        switch (_currentEN単位)
                        {
                            case EN単位名.Centi平方:
                                CentiMeter _cm幅 = new CentiMeter(_random.Next(2, 16));
                                yield return new Question正方形(_cm幅, 単位系.公式.Get正方形の面積(_cm幅), _currentEN図形の問題の条件);
                                break;
                            case EN単位名.Meter平方:
                                Meter _m幅 = new Meter(_random.Next(2, 16));
                                yield return new Question正方形(_m幅, 単位系.公式.Get正方形の面積(_m幅), _currentEN図形の問題の条件);
                                break;

                            case EN単位名.Are:
                                // For ares the side is 10..100 m in steps of 10, the area is cast
                                // to Are, and a trailing true is passed. Hectares use steps of
                                // 100, giving 100..1000 m.
                                _m幅 = new Meter(_random.Next(1, 11)) * 10;
                                yield return new Question正方形(_m幅, (Are)単位系.公式.Get正方形の面積(_m幅), _currentEN図形の問題の条件, true);
                                break;

                            case EN単位名.HectAre:
                                _m幅 = new Meter(_random.Next(1, 11)) * 100;
                                yield return new Question正方形(_m幅, (HectAre)単位系.公式.Get正方形の面積(_m幅), _currentEN図形の問題の条件, true);
                                break;

                            case EN単位名.Kilo平方:
                                KiloMeter _km幅 = new KiloMeter(_random.Next(2, 16));
                                yield return new Question正方形(_km幅, 単位系.公式.Get正方形の面積(_km幅), _currentEN図形の問題の条件);
                                break;
                        }

                        break;


                    #endregion
                    #region ---長方形の面積

                    // Rectangle on a grid: both sides are 2..9 in cm or m. The area comes from the
                    // parallelogram formula, with the width as base.
                    case EN図形の問題の条件.長方形の面積を求めるマス付:
                        switch (_currentEN単位)
                        {
                            case EN単位名.Centi平方:
                                CentiMeter _cm幅 = new CentiMeter(_random.Next(2, 10));
                                CentiMeter _cm高さ = new CentiMeter(_random.Next(2, 10));
                                yield return new Question長方形(_cm幅, _cm高さ, 単位系.公式.Get平行四辺形の面積(_cm幅, _cm高さ), _currentEN図形の問題の条件);
                                break;
                            case EN単位名.Meter平方:
                                Meter _m幅 = new Meter(_random.Next(2, 10));
                                Meter _m高さ = new Meter(_random.Next(2, 10));
                                yield return new Question長方形(_m幅, _m高さ, 単位系.公式.Get平行四辺形の面積(_m幅, _m高さ), _currentEN図形の問題の条件);

                                break;
                            default:
                                break;
                        }

                        break;

                    case EN図形の問題の条件.長方形の面積を求める:
                    case EN図形の問題の条件.長方形の縦の長さを求める:
                    case EN図形の問題の条件.長方形の横の長さを求める:

                        // Area, height and width questions share this generator, and the condition
                        // tells them apart. Sides are 2..15 for cm, m and km.
                        switch (_currentEN単位)
                        {
                            case EN単位名.Centi平方:
                                CentiMeter _cm幅 = new CentiMeter(_random.Next(2, 16));
                                CentiMeter _cm高さ = new CentiMeter(_random.Next(2, 16));
                                yield return new Question長方形(_cm幅, _cm高さ, 単位系.公式.Get平行四辺形の面積(_cm幅, _cm高さ), _currentEN図形の問題の条件);
                                break;
                            case EN単位名.Meter平方:
                                Meter _m幅 = new Meter(_random.Next(2, 16));
                                Meter _m高さ = new Meter(_random.Next(2, 16));
                                yield return new Question長方形(_m幅, _m高さ, 単位系.公式.Get平行四辺形の面積(_m幅, _m高さ), _currentEN図形の問題の条件);

                                break;
                            case EN単位名.Are:
                                // For ares the width is 10..100 m and the height 10..150 m, in
                                // steps of 10. Hectares use steps of 100.
                                _m幅 = new Meter(_random.Next(1, 11)) * 10;
                                _m高さ = new Meter(_random.Next(1, 16)) * 10;
                                yield return new Question長方形(_m幅, _m高さ, (Are)単位系.公式.Get平行四辺形の面積(_m幅, _m高さ), _currentEN図形の問題の条件, true);
                                break;

                            case EN単位名.HectAre:
                                _m幅 = new Meter(_random.Next(1, 11)) * 100;
                                _m高さ = new Meter(_random.Next(1, 16)) * 100;
                                yield return new Question長方形(_m幅, _m高さ, (HectAre)単位系.公式.Get平行四辺形の面積(_m幅, _m高さ), _currentEN図形の問題の条件, true);
                                break;

                            case EN単位名.Kilo平方:
                                KiloMeter _km幅 = new KiloMeter(_random.Next(2, 16));
                                KiloMeter _km高さ = new KiloMeter(_random.Next(2, 16));
                                yield return new Question長方形(_km幅, _km高さ, 単位系.公式.Get平行四辺形の面積(_km幅, _km高さ), _currentEN図形の問題の条件);
                                break;
                        }

                        break;

                        #endregion

                }

            }

        }
    }
}
