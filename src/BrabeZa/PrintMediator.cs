/*
 * Builds a printable worksheet by stacking question blocks on one sheet of paper. Each accepted
 * block is appended to a list, and the free print rectangle shrinks from the top by that block's
 * height. The paper must be set from the creation conditions before the first block, because the
 * free rectangle is copied from the paper's print region. Undo removes the last block and rebuilds
 * the free rectangle from the heights that remain. Drawing yields an optional header label, then
 * each block's draw items in list order, with the comment and answer flags passed through.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace BrabeZa
{
    [Serializable]
    class PrintMediator
    {
        //
        // フィールド
        //
        List<AdapterGenerator問題作成> mListDrawGenerator問題作成群;
        用紙 mPaper印刷用紙;
        /// <summary>
        /// Free part of the paper's print region: its top moves down and its height shrinks as
        /// blocks are added.
        /// </summary>
        Rectangle rct未使用の印刷領域;

        /// <summary>
        /// Explicit title; when blank, the title getter falls back to the last block's title.
        /// </summary>
        string pタイトル文字列;
        bool mIsコメント表示の有無;
        bool mIs解答付きで出力;

        //
        // 表示用変数
        //
        AdapterGenerator問題作成 _adapterGenerator問題作成;

        // 
        // 作成
        //
        internal PrintMediator()
        {
            mListDrawGenerator問題作成群 = new List<AdapterGenerator問題作成>();
            Is解答付きで出力 = false;
        }

        // 
        // Property
        //
        public 用紙 GetPaper印刷用紙
        {
            get { return mPaper印刷用紙; }
        }

        public int Count
        {
            get { return mListDrawGenerator問題作成群.Count(); }
        }

        public int Get作成する問題数 // 総出力可能な問題数を得る
        {
            get
            {
                int count = 0;
                foreach (var iGenerator in mListDrawGenerator問題作成群)
                {
                    count += iGenerator.Get出力可能な問題数;
                }
                // 0 when the list is empty, otherwise the sum of each block's count.
                return count;
            }
        }
        
        public static IEnumerable<int> Get作成する行数の数字群
        {
            get
            {
                // Fixed choices 1 to 15, yielded lazily; static, so no instance state is involved.
                List<int> pList= new List<int>() { 1, 2, 3, 4, 5, 6,7,8,9,10,11,12,13,14,15 };
                foreach (var item in pList)
                {
                    yield return item;
                }
            }
        }
        
        public string Prタイトル文字列
        {
            get
            {
                // With no blocks the result is empty even if an explicit title was set, so the
                // header label then has no text and no name field.
                if (this.Count == 0) { return string.Empty; }

                if (string.IsNullOrWhiteSpace(pタイトル文字列))
                {
                    // 最後の新規作成時のタイトルを返す
                    return this.mListDrawGenerator問題作成群.Last().Getタイトル文字列;
                }
                else
                {
                    return this.pタイトル文字列;
                }
            }
            set { this.pタイトル文字列 = value; }
        }


        /// <summary>
        /// The comment is not kept here: get and set both go to the last block, and a set with no
        /// blocks is dropped.
        /// </summary>
        public string Prコメント文字列
        {
            get
            {
                if (this.Count == 0) { return string.Empty; }
                // 最後の新規作成時のコメントを返す
                return this.mListDrawGenerator問題作成群.Last().Getコメント文字列;
            }
            set
            {
                if (this.mListDrawGenerator問題作成群.Any())
                {
                    mListDrawGenerator問題作成群[mListDrawGenerator問題作成群.Count - 1].Setコメント文字列 = value;
                }
            }
        }

        public bool Isコメント表示の有無
        {
            get { return mIsコメント表示の有無; }
            set { this.mIsコメント表示の有無 = value; }
        }

        public bool Is解答付きで出力
        {
            get { return this.mIs解答付きで出力; }
            set { this.mIs解答付きで出力 = value; }
        }


        // indexerプロパティ
        internal AdapterGenerator問題作成 this[int index]
        {
            get
            {
                // Out-of-range indexes return null rather than throwing, so callers must check the
                // result.
                if (index < 0 || mListDrawGenerator問題作成群.Count <= index)
                {
                    // オーバーフロー
                    return null;
                }
                return this.mListDrawGenerator問題作成群[index];
            }
        }

        // 
        //  メソッド
        //
        public bool NewQuestion新規作成(Tuple問題作成の条件 iTuple問題作成の条件)
        {
            // Clearing resets the free rectangle from the current paper, so a paper must already
            // be set here; setNewPaper then replaces it with the conditions' paper.
            if (this.mListDrawGenerator問題作成群.Count > 0)
            {
                ClearQuestion消去();
            }
            setNewPaper(iTuple問題作成の条件.Get用紙);

            if (CreateQuestion(iTuple問題作成の条件)) { return true; }

            return false;
        }

        public bool AddQuestionを追加作成(Tuple問題作成の条件 iTuple問題作成の条件)
        {
            // 新規作成または追加作成
            if (this.rct未使用の印刷領域.Height < 0)
            {
                return false;
            }
            
            // Later additions keep the first paper, so the paper in the conditions is ignored once
            // a block exists.
            if (mListDrawGenerator問題作成群.Count == 0) // １回目の作成
            {
                setNewPaper(iTuple問題作成の条件.Get用紙);
            }

            if (CreateQuestion(iTuple問題作成の条件)) { return true; }

            return false;
        }

        public bool ReCreateQuestion再度作成()
        {
            if (mListDrawGenerator問題作成群.Count <= 0) { return false; }

            int count = mListDrawGenerator問題作成群.Count;
            // Each block regenerates its questions in place; the list order and the free rectangle
            // are not touched.
            for (int i = 0; i < count; i++)
            {
                mListDrawGenerator問題作成群[i].ReCreateQuestion();
            }
            return true;
        }

        public void ClearQuestion消去()
        {
            mListDrawGenerator問題作成群.Clear();
            rct未使用の印刷領域 = mPaper印刷用紙.GetRectangle印刷領域;
            pタイトル文字列 = string.Empty;
            Prコメント文字列 = string.Empty;
        }

        public void ReMoveQuestion取り消し()
        {
            if (this.Count > 0)
            {
                this.mListDrawGenerator問題作成群.Remove(this.mListDrawGenerator問題作成群.Last());
                // The free rectangle is rebuilt from scratch: with a print region at Y 39 and
                // height 1000 and remaining blocks of heights 200 and 150, it becomes Y 389 and
                // height 650.
                rct未使用の印刷領域 = mPaper印刷用紙.GetRectangle印刷領域;

                int _sumHeight = 0;
                this.mListDrawGenerator問題作成群.ForEach((_iGenerator) => { _sumHeight += _iGenerator.Get印刷領域の高さ; });

                this.rct未使用の印刷領域.Y += _sumHeight;
                this.rct未使用の印刷領域.Height -= _sumHeight;
            }
        }

        public void CheckReWrite(string textBoxタイトル, string textBoxコメント)
        {
            // Writes happen only on a change; the comment goes to the last block and is dropped
            // when there are no blocks.
            if (textBoxタイトル != this.Prタイトル文字列)
            {
                Prタイトル文字列 = textBoxタイトル;
            }
            if (textBoxコメント != this.Prコメント文字列 && this.mListDrawGenerator問題作成群.Any())
            {
                this.mListDrawGenerator問題作成群.Last().Setコメント文字列 = textBoxコメント;
            }
        }

        private bool CreateQuestion(Tuple問題作成の条件 pTuple問題作成の条件)
        {
            // The field keeps the latest adapter even when it is rejected below.
            _adapterGenerator問題作成 = new AdapterGenerator問題作成();
            _adapterGenerator問題作成.CreateQuestion(pTuple問題作成の条件);

            if (!_adapterGenerator問題作成.HasQuestion) { return false; }
            // 領域に収まる大きさか？
            if (_adapterGenerator問題作成.Is領域内に描画可能か(rct未使用の印刷領域, mIsコメント表示の有無))
            {
                // A block that fits but can output zero questions is rejected, and nothing is
                // appended.
                if (_adapterGenerator問題作成.Get出力可能な問題数 == 0) { return false; }

                // A differing comment from the conditions is written onto the current last block
                // before the new block is appended; afterwards the comment getter reads the new
                // block's own comment.
                if (pTuple問題作成の条件.GetStrプリントのコメント != this.Prコメント文字列)
                {
                    if (this.mListDrawGenerator問題作成群.Count > 0)
                    {
                        this.mListDrawGenerator問題作成群.Last().Setコメント文字列 = pTuple問題作成の条件.GetStrプリントのコメント;
                    }
                }
                mListDrawGenerator問題作成群.Add(_adapterGenerator問題作成);
                // Consume the block's height from the top, e.g. Y 39 and height 1000 with a block
                // height of 300 give Y 339 and height 700.
                int 高さ = _adapterGenerator問題作成.Get印刷領域の高さ;
                rct未使用の印刷領域.Y += 高さ;
                rct未使用の印刷領域.Height -= 高さ;
                return true; // 作成の可能性はあり
            }
            else
            {
                return false; // 領域内への作成は不可
            }
        }

        private void setNewPaper(用紙 i用紙)
        {
            mPaper印刷用紙 = i用紙;
            rct未使用の印刷領域 = mPaper印刷用紙.GetRectangle印刷領域;
        }

        //
        // draw Method
        //
        private DrawItems getラベルDrawItems(用紙 iPaper用紙)
        {
            // The header spans the print width split 50/40/remainder; for width 700 the columns
            // are 350, 280 and 70, starting at 39,39 with height 80.
            int 用紙の印刷領域幅 = iPaper用紙.Get印刷領域の幅;
            int 高さ = 80;
            int dx = 39, dy = 39;

            int dw1 = (int)(用紙の印刷領域幅 * 0.5);
            int dw2 = (int)(用紙の印刷領域幅 * 0.4);
            int dw3 = 用紙の印刷領域幅 - dw1 - dw2;

            Rectangle rct左 = new Rectangle(dx, dy, dw1, 高さ);
            Rectangle rct中 = new Rectangle(dx + dw1, dy, dw2, 高さ);
            Rectangle rct右 = new Rectangle(dx + dw1 + dw2, dy, dw3, 高さ);

            DrawItems pDrawItems = new DrawItems();

            int size1に = 13;
            int size名前 = 10;
            int width色 = 0;
            // The line width argument is 3 for colour printing and 0 otherwise.
            if (this.GetPaper印刷用紙.Get印刷カラー)
            {
                width色 = 3;
            }
            pDrawItems.Add四角形(rct左.X, rct左.Y, 用紙の印刷領域幅, 高さ);
            // 干渉を防ぐためにずらした枠線
            pDrawItems.Add四角形(rct左.X - 2, rct左.Y - 2, 用紙の印刷領域幅+5, 高さ+5);
            pDrawItems.Add線分(width色, rct中.X, rct中.Y, rct中.X, rct中.Y + 高さ);
            pDrawItems.Add線分(width色, rct中.X, rct中.Y+20, rct右.X, rct右.Y+20);
            pDrawItems.Add線分(width色, rct右.X, rct右.Y, rct右.X, rct右.Y + 高さ);
            // The title is placed at Y 39 + (80 - 13) / 2 = 72, using integer division.
            pDrawItems.Add文字列(size1に, Prタイトル文字列, rct左.X, rct左.Y + (高さ - size1に) / 2);
            if (!string.IsNullOrWhiteSpace(Prタイトル文字列))
            {
                pDrawItems.Add文字列(size名前, " 名前 ", rct中.X, rct中.Y + 高さ / 2);
            }
            return pDrawItems;
        }

        internal IEnumerable<AdapterGenerator問題作成> GetEnumerator()
        {
            foreach (var item in this.mListDrawGenerator問題作成群)
            {
                yield return item;
            }
        }
        // 問題Stringを得る
        public IEnumerable<string> Get問題Enumerator(EN問題の出力形式 pEN問題の出力形式)
        {
            // 式と枠 yields each block's question strings; 問題と解 yields each question's combined
            // question-and-answer string; any other value yields nothing.
            if (pEN問題の出力形式 == EN問題の出力形式.式と枠)
            {
                foreach (var iGenerator in this.mListDrawGenerator問題作成群)
                {
                    foreach (var item in iGenerator.Get問題Enumerator())
                    {
                        yield return item;
                    }
                }
                yield break;
            }
            if (pEN問題の出力形式 == EN問題の出力形式.問題と解)
            {
                foreach (var iGenerator in this.mListDrawGenerator問題作成群)
                {
                    foreach (var pQuestion in iGenerator.GetEnumerator())
                    {
                        yield return pQuestion.Get問題と解AsString;
                    }
                }
                yield break;
            }

        }
        // 描画Itemを得る
        public IEnumerable<DrawItems> GetDrawItemsEnumerator()
        {
            // The header comes first unless the title begins with the ラベルなし prefix; an empty title
            // passes the first test anyway, so it still gets a header, though without text.
            if (!Prタイトル文字列.StartsWith("ラベルなし") || Prタイトル文字列 == "")
            {
                yield return getラベルDrawItems(this.mPaper印刷用紙);
            }

            foreach (var _iGeneratorRapper in this.mListDrawGenerator問題作成群)
            {
                // Blocks follow in list order, each given the comment-display and answer flags as
                // they stand when enumeration reaches it.
                foreach (var _item in _iGeneratorRapper.GetDrawItemsEnumerator(mIsコメント表示の有無, mIs解答付きで出力))
                {
                    yield return _item;
                }
            }
        }
    }
}
