/*
 * Plain data types for a test, its numbered questions with their response choices and answers, and
 * approvals that link an employee to a test. They hold only properties: there are no constructors,
 * defaults or serialization.
 */
using System;
using System.Collections.Generic;


namespace ValbeTia
{
    public class Test
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        public bool PrivateResults { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ApprovalID { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public double Score { get; set; }
        public int ApprovedBy { get; set; }
        public DateTime ApprovedOn { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<Question> Questions { get; set; }
        public bool Active { get; set; }

        /// <summary>
        /// Question within a test. It carries its type, its number, a single Answer and its list of
        /// response choices.
        /// </summary>
        public class Question
        {
            public int ID { get; set; }

            public int TestID { get; set; }

            public string Text { get; set; }

            public QuestionType Type { get; set; }

            public int Number { get; set; }

            public Answer Answer { get; set; }

            public List<MultiResponse> MultiResponses { get; set; }

            /// <summary>
            /// One selectable response. isCorrect marks a correct choice and Order positions it
            /// within the question.
            /// </summary>
            public class MultiResponse
            {
                public int ID { get; set; }

                public int QuestionID { get; set; }

                public string Text { get; set; }

                public bool isCorrect { get; set; }

                public int Order { get; set; }

            }

            /// <summary>
            /// MultipleChoice is set to 1, so the members that follow take 2 through 7, with
            /// iframePlayer equal to 7. A new Question whose Type was never set holds 0, which
            /// matches no named member.
            /// </summary>
            public enum QuestionType
            {
                MultipleChoice = 1,
                SingleLine,
                Paragraph,
                URLWindow,
                URLPlayer,
                VideoPlayer,
                iframePlayer
            }

        }

        /// <summary>
        /// One answer text, keyed by an ApprovalID and a QuestionID.
        /// </summary>
        public class Answer
        {
            public int ApprovalID { get; set; }

            public int QuestionID { get; set; }

            public string QuestionAnswer { get; set; }

        }
        
        public class Approval
        {
            public int ID { get; set; }

            public int EmpID { get; set; }

            public int TestID { get; set; }

            public int ApprovedBy { get; set; }

            public DateTime ApprovedOn { get; set; }

        }

    }
}
